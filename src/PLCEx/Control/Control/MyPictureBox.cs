/*
 * A picture box for inspecting an image: the mouse wheel zooms around the pointer, dragging with a
 * button held moves the control inside its parent, and a double-click snaps it back to fill the
 * parent. MouseDown stores the press point and sets the pressed flag that MouseMove reads, while
 * MouseUp and MouseLeave clear it.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLCEx.Control.Control
{
    [ToolboxBitmap(typeof(PictureBox))]
    [ToolboxItem(true)]
    public class MyPictureBox : PictureBox
    {
        private int pointPressX;
        private int pointPressY;
        private bool _isPressed;

        public MyPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            MouseDown += OnMouseDown;
            MouseUp += OnMouseUp;
            MouseLeave += OnMouseLeave;
            MouseWheel += OnMouseWheel;
            MouseMove += OnMouseMove;
            MouseDoubleClick += OnMouseDoubleClick;
        }

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Image != null)
            {
                // With a 100-pixel-wide image, widths above 500 use nearest-neighbour sampling, so
                // pixels show as sharp blocks instead of being blurred.
                if (Width > Image.Width * 5)
                {
                    // 放大5倍时自动加粗
                    pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                }
                else
                {
                    // 提高绘制质量
                    pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                }
            }
            base.OnPaint(pe);
        }

        //双击回弹原始位置
        private void OnMouseDoubleClick(object c, MouseEventArgs e)
        {
            Location = new Point(0, 0);
            Width = Parent.Width;
            Height = Parent.Height;
        }

        private void OnMouseMove(object c, MouseEventArgs e)
        {
            // The control moves with the pointer, so e.X stays relative to the moved control and
            // e.X - pointPressX is the motion since the last move event.
            if (_isPressed)
            {
                Left += Convert.ToInt16(e.X - pointPressX);
                Top += Convert.ToInt16(e.Y - pointPressY);
            }
        }

        #region 按下鼠标时鼠标focus到的位置作为滚轮时有/缩小的中心。

        private void OnMouseWheel(object c, MouseEventArgs e)
        {
            if (Image == null) return;
            if (e.Delta != 0)
            {
                double alpha = 1.1; //缩放速度
                if (e.Delta > 0)
                {
                    //控制最大放大范围。浏览图片细节足够就可以，不用再继续了
                    if (Width > Image.Width * 15 || Height > Image.Height * 15) return;

                    Height = (int)(Height * alpha);
                    Width = (int)(Width * alpha);
                    // This keeps the pixel under the pointer fixed: scaling by 1.1 moves a point
                    // at e.X = 200 to 220, so the control shifts left by 20.
                    int offsetX = (int)(e.X * (alpha - 1));
                    int offsetY = (int)(e.Y * (alpha - 1));
                    Location = new Point(Location.X - offsetX, Location.Y - offsetY);
                }
                else
                {
                    //控制最小为原始图大小
                    if (Width <= Parent.Width || Height <= Parent.Height)
                    {
                        // This calls the inherited OnMouseDoubleClick, which raises
                        // MouseDoubleClick and runs the handler that fills the parent.
                        OnMouseDoubleClick(e);
                        return;
                    }
                    Height = (int)(Height * (1 / alpha));
                    Width = (int)(Width * (1 / alpha));
                    // This mirrors the zoom-in shift: shrinking by 1/1.1 moves a point at e.X =
                    // 220 to 200, so the control shifts right by 20.
                    int offsetXs = (int)(e.X * (1 - 1 / alpha));
                    int offsetYs = (int)(e.Y * (1 - 1 / alpha));
                    Location = new Point(Location.X + offsetXs, Location.Y + offsetYs);
                }
            }
        }

        private void OnMouseLeave(object c, EventArgs e)
        {
            // Leaving the control ends a drag even without a MouseUp.
            _isPressed = false;
            this.Cursor = Cursors.Default;
        }

        private void OnMouseUp(object c, MouseEventArgs e)
        {
            _isPressed = false;
            this.Cursor = Cursors.Default;
        }

        private void OnMouseDown(object c, MouseEventArgs e)
        {
            this.Cursor = Cursors.Hand;
            _isPressed = true;
            pointPressX = e.X;
            pointPressY = e.Y;
        }
        #endregion
    }
}
