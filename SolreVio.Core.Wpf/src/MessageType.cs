using System;

namespace SolreVio.Core.Wpf
{
    public enum MessageType
    {
        ShowRegister_VC,
        RefreshSystemConfig,
        Notice_PurchaseCommand,
        Setting,
        Exit
    }

    /// <summary>
    /// Message sent between the program and its plug-ins through the messenger; a receiver can
    /// answer through Callback.
    /// </summary>
    public class MessageTypeMessage
    {
        public MessageTypeMessage(MessageType messageType, object value = null)
        {
            MessageType = messageType;
            Value = value;
        }

        public MessageType MessageType { get; }

        public object Value { get; }

        public Action<bool> Callback { get; set; }
    }
}
