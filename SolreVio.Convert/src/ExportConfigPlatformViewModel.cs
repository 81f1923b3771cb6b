/*
 * Wraps one export platform for binding. It creates an ExportConfigPlatformTypeViewModel for each
 * of the platform's types, in order, and exposes the platform Name as a write-through property
 * that notifies on change. Building each type view model validates its preset items, so
 * constructing this can also prune the stored user config.
 */
using System.Collections.ObjectModel;
using System;
using System.Diagnostics;
using Stylet;
using VideoEditor.Bll.Common;
using VideoEditor.Model;

namespace SolreVio.Convert
{
    public class ExportConfigPlatformViewModel : PropertyChangedBase
    {
        public ExportConfigPlatformViewModel(ExportConfigPlatform exportConfigPlatform)
        {
            this.Types = new ObservableCollection<ExportConfigPlatformTypeViewModel>();

            this.exportConfigPlatform = exportConfigPlatform;
            // Every type gets a view model, even one whose items all fail validation and leave its
            // Items empty.
            for (int index = 0; index < exportConfigPlatform.Types.Count; ++index)
            {
                var item = new ExportConfigPlatformTypeViewModel(exportConfigPlatform.Types[index]);
                this.Types.Add(item);
            }
        }

        /// <summary>
        /// Public field holding the wrapped platform by reference. Name reads and writes it
        /// directly, so changes made to this object elsewhere raise no notification here.
        /// </summary>
        public ExportConfigPlatform exportConfigPlatform;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private ObservableCollection<ExportConfigPlatformTypeViewModel> types;

        public string Name
        {
            get
            {
                return this.exportConfigPlatform.Name;
            }

            set
            {
                // The comparison is ordinal, so a value that differs only in case still updates
                // and notifies.
                if (string.Equals(this.Name, value, StringComparison.Ordinal))
                {
                    return;
                }

                this.exportConfigPlatform.Name = value;
                this.NotifyOfPropertyChange("Name");
            }
        }

        public ObservableCollection<ExportConfigPlatformTypeViewModel> Types
        {
            get
            {
                return this.types;
            }

            set
            {
                if (object.Equals(this.types, value))
                {
                    return;
                }

                this.types = value;
                this.NotifyOfPropertyChange("Types");
            }
        }

        /// <summary>
        /// Converting this view model to text gives the platform's Name.
        /// </summary>
        public override string ToString()
        {
            return this.exportConfigPlatform.Name;
        }
    }
}
