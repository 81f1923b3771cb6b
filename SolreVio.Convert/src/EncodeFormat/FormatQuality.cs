/*
 * Three quality levels with a mapping to lowercase names; any value outside the enum falls back to
 * the name for Better.
 */
namespace SolreVio.Convert.EncodeFormat;

public enum FormatQuality
{
    Best,
    Better,
    Good
}

public static class FormatQualityExtensions
{
    public static string ConvertToFormatQualityName(this FormatQuality formatQuality)
    {
        return formatQuality switch
        {
            FormatQuality.Best => "best",
            FormatQuality.Better => "better",
            FormatQuality.Good => "good",
            _ => "better"
        };
    }
}
