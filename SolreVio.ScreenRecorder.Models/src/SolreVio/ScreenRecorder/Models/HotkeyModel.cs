/*
 * Holds one hotkey binding, pairing a function with a key and modifier, which Newtonsoft.Json
 * saves with each enum written as its name rather than its number.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Windows.Forms;
using SolreVio.ScreenRecorder.Models.Enums;

namespace SolreVio.ScreenRecorder.Models
{
    /// <summary>
    ///     热键模型
    /// </summary>
    public class HotkeyModel
    {
        /// <summary>
        /// Id and IsRegistered are not set here, so they start at 0 and false.
        /// </summary>
        public HotkeyModel(FunctionNames functionName, Keys keyName, Modifiers modifier)
        {
            FuncName = functionName;
            KeyName = keyName;
            Modifiers = modifier;
        }

        public ushort Id { get; set; }

        /// <summary>
        ///     是否已注册成功
        /// </summary>
        public bool IsRegistered { get; set; }

        /// <summary>
        ///     功能名称
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public FunctionNames FuncName { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public Keys KeyName { get; set; }

        /// <summary>
        /// Alt, Ctrl and Shift are separate bits, so Ctrl with Shift gives 6.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public Modifiers Modifiers { get; set; }
    }
}
