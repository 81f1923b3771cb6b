/*
 * Keeps the list of configured hotkeys and routes key presses to actions. The listener reports an
 * id, ProcessHotkey finds the hotkey with that id, and the private HotkeyPressed event passes its
 * service name to the actor. Entries come from Add, from the default set, or from the settings
 * loader filling the list. RegisterAll only adds the defaults when the list is empty and calls no
 * registration method itself, while ClearHotKeys unregisters each entry before emptying the list.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using SolreVio.Captura.CapturaBase;
using StyletIoC;

namespace SolreVio.Captura.Models.Settings
{
    public class HotkeySettingModel : IDisposable
    {
        private IHotkeyListener _hotkeyListener;
        private IHotkeyActor _hotkeyActor;
        /// <summary>
        /// Private event with a single subscriber, added in the constructor, linking ProcessHotkey
        /// to the actor.
        /// </summary>
        private event Action<ServiceName> HotkeyPressed;

        public List<Hotkey> Hotkeys { get; private set; }

        public HotkeySettingModel(IContainer container)
        {
            _hotkeyListener = new HotkeyListener();
            _hotkeyActor = new HotkeyActor(container);
            Hotkeys = new List<Hotkey>();
            _hotkeyListener.HotKeyReceived += ProcessHotkey;

            HotkeyPressed += (M) => { _hotkeyActor.Act(M); };
        }

        public void Add()
        {
            // New entries start blank, with no key, modifier or service and inactive, for the user
            // to fill in.
            var Hotkey = new Hotkey(Keys.None, Modifiers.None, ServiceName.None, false);
            Hotkeys.Add(Hotkey);

            Trace.TraceInformation("Add a HotKey");
        }

        public void Remove(Hotkey hotkey)
        {
            // Unregisters first, because once removed the entry can no longer be reached through
            // this list by UnRegisterAll.
            hotkey.UnRegister();
            Hotkeys.Remove(hotkey);

            Trace.TraceInformation($"Remove {hotkey} HotKey");
        }

        public void RegisterAll()
        {
            // Existing entries are left untouched; the defaults are added only to an empty list.
            if (Hotkeys == null || Hotkeys.Count == 0)
            {
                foreach (var H in DefaultHotKeys())
                {
                    Hotkeys.Add(H);
                }
            }
        }

        public void UnRegisterAll()
        {
            foreach (var Hotkey in Hotkeys)
            {
                Hotkey.UnRegister();
            }
        }

        /// <summary>
        /// Unlike RegisterAll, this replaces any existing entries with the four defaults.
        /// </summary>
        public void Reset()
        {
            ClearHotKeys();

            foreach (var hotkey in DefaultHotKeys())
            {
                Hotkeys.Add(hotkey);
            }
        }

        public void ClearHotKeys()
        {
            UnRegisterAll();

            Hotkeys.Clear();
        }

        public Hotkey GetHotkeyByServiceName(ServiceName serviceName)
        {
            // Returns the first entry for the service that is both active and registered, or null;
            // an inactive or unregistered hotkey counts as none.
            return Hotkeys.FirstOrDefault(h => h.ServiceName == serviceName && h.IsActive && h.IsRegistered);
        }

        private void ProcessHotkey(int Id)
        {
            // SingleOrDefault throws if two entries share an id, so ids must be unique in the
            // list; an unknown id is ignored.
            var Hotkey = Hotkeys.SingleOrDefault(H => H.Id == Id);

            if (Hotkey != null)
                HotkeyPressed?.Invoke(Hotkey.ServiceName);
        }

        /// <summary>
        /// Yields F6 for recording, F9 for pause, Alt+R for a custom region and Alt+F for full
        /// screen, all active. Because this is an iterator, the trace line is written only after
        /// the caller has enumerated all four.
        /// </summary>
        private IEnumerable<Hotkey> DefaultHotKeys()
        {
            yield return new Hotkey(Keys.F6, Modifiers.None, ServiceName.Recording, isActive: true);
            yield return new Hotkey(Keys.F9, Modifiers.None, ServiceName.Pause, true);
            yield return new Hotkey(Keys.R, Modifiers.Alt, ServiceName.CustomRegion, true);
            yield return new Hotkey(Keys.F, Modifiers.Alt, ServiceName.FullScreen, true);
            Trace.TraceInformation($"{DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fff")} Register Default HotKey");
        }

        /// <summary>
        /// Releases the listener and actor references; the hotkey list itself is left as it is.
        /// </summary>
        public void Dispose()
        {
            _hotkeyListener = null;
            _hotkeyActor = null;
        }
    }
}
