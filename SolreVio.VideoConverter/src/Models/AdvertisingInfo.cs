/*
 * Holds an advertisement's image and target addresses, its display size and a success flag.
 */
namespace SolreVio.VideoConverter.Models;

public class AdvertisingInfo
{
    public bool isSuccess { get; set; }
    public string imageURL { get; set; }
    public string advertisingURL { get; set; }
    public int width { get; set; }
    public int height { get; set; }
}
