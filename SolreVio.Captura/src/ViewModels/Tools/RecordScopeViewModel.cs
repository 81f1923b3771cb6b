/*
 * Holds the state of the recording-area border: the rectangle in WPF units, plus flags for
 * resizing, border visibility and the scope boundary, each raising change notifications.
 * RegionChanged is a public delegate field, not an event. RegionRectChangedInvoke fires it, and
 * OverLayViewModel attaches a handler that recomputes its pixel rectangle. Setting RegionRect does
 * not fire RegionChanged by itself.
 */
using System;
using System.Windows;

namespace SolreVio.Captura.ViewModels.Tools
{
    /// <summary>
    /// 录制范围业务逻辑ViewModel
    /// </summary>
    public class RecordScopeViewModel : BaseToolViewModel
    {
        // 录制范围
        private Rect _regionRect;
        // 是否允许缩放
        private bool _resizeEnable = true;
        // 是否显示区域边框
        private bool _showBoundary = true;
        // 区域变化后的事件
        public Action RegionChanged;
        // 是否允许录制范围边框
        private bool _scopeBoundaryEnable = true;

        /// <summary>
        /// 录制范围
        /// </summary>
        public Rect RegionRect
        {
            get => _regionRect;
            set => SetAndNotify(ref _regionRect, value);
        }

        /// <summary>
        /// 是否允许缩放
        /// </summary>
        public bool ResizeEnable
        {
            get => _resizeEnable;
            set => SetAndNotify(ref _resizeEnable, value);
        }

        /// <summary>
        /// 是否显示录屏区域边框
        /// </summary>
        public bool ShowBoundary
        {
            get => _showBoundary;
            set => SetAndNotify(ref _showBoundary, value);
        }

        /// <summary>
        /// 是否允许录制范围边框
        /// </summary>
        public bool ScopeBoundaryEnable
        {
            get => _scopeBoundaryEnable;
            set => SetAndNotify(ref _scopeBoundaryEnable, value);
        }

        /// <summary>
        /// 构造 RecordScopeViewModel 类的一个新实例
        /// </summary>
        public RecordScopeViewModel()
        {
            DisplayName = "Record Scope";
        }

        /// <summary>
        /// 录制范围更改触发区域选中状态
        /// </summary>
        public void RegionRectChangedInvoke()
        {
            // Does nothing when no handler is attached.
            RegionChanged?.Invoke();
        }
    }
}
