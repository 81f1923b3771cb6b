/*
 * Puts corner and center drag handles over a rectangular element and turns drags into a new left,
 * top, width and height for it. The handles live in one Grid, the adorner's only visual child,
 * which is stretched over the adorned element so each corner handle sits on its corner. Corner
 * drags resize from that corner and center drags move the whole rectangle. Both paths go through
 * one clamping step that keeps the result inside ParentRect and then report it through
 * ChangedCallBack. The adorner does not move the element itself, so the owner must apply the
 * reported values and keep ParentRect current.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;
using CommunityToolkit.Mvvm.DependencyInjection;
using SolreVio.LogService.Interfaces;

namespace SolreVio.Controls.RangeSelector
{
    /// <summary>
    /// Expects the adorned element to sit in a Canvas with Canvas.Left and Canvas.Top set and with
    /// explicit Width and Height, since the drag handlers read those values rather than the
    /// laid-out size.
    /// </summary>
    public class AdornerView : Adorner
    {
        /// <summary>
        /// Receives the clamped left, top, width and height after each drag step, in that order.
        /// </summary>
        public Action<double, double, double, double> ChangedCallBack { get; set; }

        public Style ThumbStyle { get; private set; }

        public Style CenterThumbStyle { get; private set; }

        /// <summary>
        /// Distance each corner handle is pushed outward past its corner through a negative margin;
        /// e.g. 5 moves the top-left handle 5 left and 5 up.
        /// </summary>
        public double ThumbOffSet { get; private set; }

        private bool _isEdit = true;

        private Grid _grid;
        private FrameworkElement _adornedElement;

        /// <summary>
        /// Turning editing off makes both drag handlers ignore input and, through SetEnable,
        /// disables the corner handles and collapses the center handle; turning it on reverses
        /// that.
        /// </summary>
        public bool IsEdit
        {
            get => _isEdit;
            set
            {
                _isEdit = value;
                SetEnable(value);
            }
        }

        private Rect _parentRect;

        /// <summary>
        /// Bounds used for clamping; until it is set it is a default Rect of zero size, so a drag
        /// would be clamped to zero width and height.
        /// </summary>
        public Rect ParentRect
        {
            get => _parentRect;
            set { _parentRect = value; }
        }
        /// <summary>
        /// The styles and offset are stored before InitThumbs runs because it reads them while
        /// building the handles; adornedElement is kept as a FrameworkElement for its Width and
        /// Height.
        /// </summary>
        public AdornerView(UIElement adornedElement, Style thumbStyle, Style centerThumbStyle, double thumbOffSet) :
            base(adornedElement)
        {
            ThumbStyle = thumbStyle;
            CenterThumbStyle = centerThumbStyle;
            ThumbOffSet = thumbOffSet;
            _adornedElement = adornedElement as FrameworkElement;
            InitThumbs();
        }

        /// <summary>
        /// The Grid is the only visual child, so it is returned whatever the index.
        /// </summary>
        protected override Visual GetVisualChild(int index)
        {
            return _grid;
        }

        protected override int VisualChildrenCount => 1;

        /// <summary>
        /// Giving the Grid the full adorner size lets the Left/Right and Top/Bottom alignments
        /// place each corner handle on the matching corner of the adorned element.
        /// </summary>
        protected override Size ArrangeOverride(Size finalSize)
        {
            _grid.Arrange(new Rect(0, 0, finalSize.Width, finalSize.Height));
            return finalSize;
        }

        /// <summary>
        /// Resolved once when the type is first used, which needs an ILogFactoryService registered
        /// in Ioc.Default before any AdornerView is created.
        /// </summary>
        private static readonly ILoggerService Logger = Ioc.Default.GetService<ILogFactoryService>()!.GetCurrentClassLogger();

        private void InitThumbs()
        {
            // Alignment doubles as the handle's identity: InitThumbs, SetEnable and
            // Thumb_DragDelta tell the handles apart by these values, so changing them changes
            // which edges a handle drags.
            var leftTopThumb = new Thumb { HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Top };
            var rightTopThumb = new Thumb { HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Top };
            var rightBottomThumb = new Thumb { HorizontalAlignment = HorizontalAlignment.Right, VerticalAlignment = VerticalAlignment.Bottom };
            var leftBottomThumb = new Thumb { HorizontalAlignment = HorizontalAlignment.Left, VerticalAlignment = VerticalAlignment.Bottom };

            _grid = new Grid();
            _grid.Children.Add(leftTopThumb);
            _grid.Children.Add(rightTopThumb);
            _grid.Children.Add(rightBottomThumb);
            _grid.Children.Add(leftBottomThumb);


            // Registers the Grid as the adorner's visual child so it is rendered and hit-tested.
            AddVisualChild(_grid);

            foreach (Thumb thumb in _grid.Children)
            {
                thumb.Style = ThumbStyle;
                // The four handles added above all have corner alignments, so each gets a margin
                // that pushes it outward on its two outer sides only.
                if (thumb.HorizontalAlignment != HorizontalAlignment.Center && thumb.VerticalAlignment != VerticalAlignment.Center)
                {
                    if (thumb.VerticalAlignment == VerticalAlignment.Top)
                    {
                        if (thumb.HorizontalAlignment == HorizontalAlignment.Left)
                        {
                            thumb.Margin = new Thickness(-ThumbOffSet, -ThumbOffSet, 0, 0);
                        }
                        else
                        {
                            thumb.Margin = new Thickness(0, -ThumbOffSet, -ThumbOffSet, 0);
                        }
                    }
                    else if (thumb.HorizontalAlignment == HorizontalAlignment.Left)
                    {
                        thumb.Margin = new Thickness(-ThumbOffSet, 0, 0, -ThumbOffSet);
                    }
                    else
                    {
                        thumb.Margin = new Thickness(0, 0, -ThumbOffSet, -ThumbOffSet);
                    }
                }
                thumb.DragDelta += Thumb_DragDelta;
                thumb.DragCompleted += Thumb_DragCompleted;
            }

            // Added after the loop so it gets no corner margin and is wired to the move handler
            // instead of the resize handler; its Center alignment is what SetEnable uses to
            // collapse it.
            var centerThumb = new Thumb
            {
                Style = CenterThumbStyle,
                HorizontalAlignment = HorizontalAlignment.Center,
                VerticalAlignment = VerticalAlignment.Center,
                Margin = new Thickness(8, 8, 8, 8)
            };
            centerThumb.DragDelta += RectThumb_DragDelta;
            centerThumb.DragCompleted += Thumb_DragCompleted;
            centerThumb.Cursor = Cursors.SizeAll;
            _grid.Children.Add(centerThumb);
        }

        private void SetEnable(bool isEdit)
        {
            foreach (Thumb thumb in _grid.Children)
            {
                // Handles with Center or Stretch on both axes are shown or collapsed; corner
                // handles stay visible but are enabled or disabled.
                if ((thumb.VerticalAlignment == VerticalAlignment.Stretch && thumb.HorizontalAlignment == HorizontalAlignment.Stretch) || ((thumb.VerticalAlignment == VerticalAlignment.Center) && (thumb.HorizontalAlignment == HorizontalAlignment.Center)))
                {
                    thumb.Visibility = isEdit ? Visibility.Visible : Visibility.Collapsed;
                }
                else
                {
                    thumb.IsEnabled = isEdit;
                }
            }
        }

        /// <summary>
        /// Moves without resizing: only the origin shifts by the drag change and the size is passed
        /// on as it is, so the clamp in OnChangedCallBack pushes the rectangle back inside
        /// ParentRect instead of shrinking it.
        /// </summary>
        private void RectThumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (!IsEdit) return;
            var elem = _adornedElement;
            double left = Canvas.GetLeft(elem) + e.HorizontalChange;
            double top = Canvas.GetTop(elem) + e.VerticalChange;
            OnChangedCallBack(left, top, elem.Width, elem.Height);
        }

        private void Thumb_DragDelta(object sender, DragDeltaEventArgs e)
        {
            if (!IsEdit) return;
            var elem = _adornedElement;
            var thumb = sender as FrameworkElement;

            // Starts from the element's current values and adjusts only the edges belonging to the
            // dragged corner; the opposite edges stay fixed.
            var left = Canvas.GetLeft(elem);
            var top = Canvas.GetTop(elem);
            var width = elem.Width;
            var height = elem.Height;

            if (thumb?.HorizontalAlignment == HorizontalAlignment.Left)
            {
                // Left-side handle: the left edge follows the drag and the width shrinks by the
                // same amount, so the right edge stays put; e.g. left 100, width 50, change -10
                // gives left 90, width 60.
                width = elem.Width - e.HorizontalChange;
                left += e.HorizontalChange;

                // Top handles move the top edge and take the change from the height; bottom
                // handles only add the change to the height.
                if (thumb.VerticalAlignment == VerticalAlignment.Top)
                {
                    top += e.VerticalChange;
                    height -= e.VerticalChange;
                }
                else if (thumb.VerticalAlignment == VerticalAlignment.Bottom)
                {
                    height += e.VerticalChange;
                }
            }
            else if (thumb?.HorizontalAlignment == HorizontalAlignment.Right)
            {
                // Right-side handle: the origin stays and only the width grows with the drag.
                left = Canvas.GetLeft(elem);
                width = elem.Width + e.HorizontalChange;
                if (thumb.VerticalAlignment == VerticalAlignment.Top)
                {
                    top += e.VerticalChange;
                    height -= e.VerticalChange;
                }
                else if (thumb.VerticalAlignment == VerticalAlignment.Bottom)
                {
                    height += e.VerticalChange;
                }
            }
            // If a left handle passes the left bound, the overshoot is taken from the width so the
            // right edge does not move; e.g. bound 0, left -5, width 60 gives left 0, width 55.
            // OnChangedCallBack alone would reset left and keep the width, shifting the right
            // edge.
            if (thumb?.HorizontalAlignment == HorizontalAlignment.Left && left < ParentRect.Left)
            {
                width -= ParentRect.Left - left;
                left = ParentRect.Left;
            }

            // Same adjustment for a top handle passing the top bound, keeping the bottom edge
            // fixed.
            if (thumb?.VerticalAlignment == VerticalAlignment.Top && top < ParentRect.Top)
            {
                height -= ParentRect.Top - top;
                top = ParentRect.Top;
            }
            OnChangedCallBack(left, top, width, height);
        }

        private void Thumb_DragCompleted(object sender, DragCompletedEventArgs e)
        {
            if (!IsEdit) return;
        }

        /// <summary>
        /// Single exit for both drag paths: rounds the origin to four decimal places, then clamps,
        /// then reports.
        /// </summary>
        private void OnChangedCallBack(double left, double top, double width, double height)
        {
            left = Math.Round(left, 4);
            top = Math.Round(top, 4);
            // The origin is raised to the bound's Left and Top, and the size is capped at the
            // bound's Width and Height.
            if (left < ParentRect.Left)
            {
                left = ParentRect.Left;
            }

            if (top < ParentRect.Top)
            {
                top = ParentRect.Top;
            }

            if (width > ParentRect.Width)
            {
                width = ParentRect.Width;
            }

            if (height > ParentRect.Height)
            {
                height = ParentRect.Height;
            }

            // When the far edge passes ParentRect.Width the rectangle is shifted back rather than
            // narrowed; e.g. Width 200, left 180, width 50 gives left 150 with width still 50,
            // since recomputing width from the new left yields the same value.
            if (left + width > ParentRect.Width)
            {
                left = ParentRect.Width - width;
                width = ParentRect.Width - left;
            }

            // Same shift for the bottom edge against ParentRect.Height.
            if (top + height > ParentRect.Height)
            {
                top = ParentRect.Height - height;
                height = ParentRect.Height - top;
            }

            // Nothing is reported if no callback is set.
            ChangedCallBack?.Invoke(left, top, width, height);
        }
    }
}
