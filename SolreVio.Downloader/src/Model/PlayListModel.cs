/*
 * Observable playlist metadata. Each [ObservableProperty] field becomes a generated public
 * property that raises change notifications; for example, channel_id becomes Channel_id and
 * uploaderId becomes UploaderId.
 */
using CommunityToolkit.Mvvm.ComponentModel;

namespace SolreVio.Downloader.Model
{
    public partial class PlayListModel:ObservableObject
    {

        [ObservableProperty]
        private string id;
        [ObservableProperty]
        private string channel;
        [ObservableProperty]
        private string channel_id;
        [ObservableProperty]
        private string description;
        [ObservableProperty]
        private string title;

        [ObservableProperty]
        private string uploader;
        [ObservableProperty]
        private string uploaderId;
        [ObservableProperty]
        private int duration;
    }
}
