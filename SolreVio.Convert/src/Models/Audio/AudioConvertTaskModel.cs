/*
 * Audio task binding the generic task base to audio source and target models.
 */
namespace SolreVio.Convert.Models.Audio;

public class AudioConvertTaskModel : MediaConvertTaskBaseModel<AudioSourceInfoModel, AudioConvertInfoModel>
{
}
