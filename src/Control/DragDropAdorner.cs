/*
 * Draws a copy of an element at the mouse position on the element's adorner layer, as feedback
 * while that element is being dragged. On each render it reads the screen cursor through a Win32
 * call and converts it to the adorner's own coordinates. It then paints a rectangle the size of
 * the element's rendered size, filled first with the system highlight brush if that resource
 * resolves and then with a visual brush of the element. Hit testing is off, so the mouse passes
 * through it to the controls below.
 */
namespace FENTEMEX.Opt.Domain.Control
{
    using HSUCF.WPF.Controls.Win32;
    using System.Windows;
    using System.Windows.Documents;
    using System.Windows.Media;

    public class DragDropAdorner : Adorner
    {
        public DragDropAdorner(UIElement parent): base(parent)
        {
            this.IsHitTestVisible = false;
            this.mDraggedElement = parent as FrameworkElement;
        }

        protected override void OnRender(DrawingContext drawingContext)
        {
            base.OnRender(drawingContext);
            if (mDraggedElement != null)
            {
                Win32.POINT p = new Win32.POINT();
                if (Win32.GetCursorPos(ref p))
                {
                    // The cursor becomes the rectangle's top-left corner, so the copy hangs down
                    // and to the right of the pointer.
                    Point point = PointFromScreen(new Point(p.X, p.Y));
                    Rect rect = new Rect(point.X, point.Y, mDraggedElement.ActualWidth, mDraggedElement.ActualHeight);
                    drawingContext.PushOpacity(1.0);
                    Brush brush = mDraggedElement.TryFindResource(SystemColors.HighlightBrushKey) as Brush;
                    if (brush != null)
                    {
                        drawingContext.DrawRectangle(brush, new Pen(Brushes.Transparent, 0.0), rect);
                    }
                    drawingContext.DrawRectangle(new VisualBrush(mDraggedElement), new Pen(Brushes.Transparent, 0.0), rect);
                    drawingContext.Pop();
                }
            }
        }
        private FrameworkElement mDraggedElement;
    }
}
