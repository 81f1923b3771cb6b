/*
 * Copies audio source fields between a convert record and the source model, with shared fields
 * handled by base mappers.
 */
using SolreVio.Models.Convert;

namespace SolreVio.Convert.Models.Audio;

public static class AudioSourceInfoModelExtensions
{
    public static AudioSourceInfoModel ConvertToAudioSourceInfoModel(this ConvertRecordModel convertRecordModel)
    {
        var audioSourceInfoModel = new AudioSourceInfoModel();
        convertRecordModel.ConvertToMediaSourceInfoBaseModel(ref audioSourceInfoModel);
        // ThumbImagePath is not read from the record here, so the constructor's music image stays
        // unless the base mapping sets it.
        audioSourceInfoModel.BitRate = convertRecordModel.BitRate;

        return audioSourceInfoModel;
    }

    public static void ConvertToConvertRecordModel(this AudioSourceInfoModel audioSourceInfoModel,
        ref ConvertRecordModel convertRecordModel)
    {
        audioSourceInfoModel.ConvertToBaseConvertRecordModel(ref convertRecordModel);
        // Written after the base mapping, so the record's FileType is always AudioFile here.
        convertRecordModel.FileType = audioSourceInfoModel.FileType;
        convertRecordModel.BitRate = audioSourceInfoModel.BitRate;
    }
}
