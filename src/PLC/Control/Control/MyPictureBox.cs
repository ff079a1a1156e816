/*
 * A zoomable, draggable image viewer that zooms by resizing and moving the control itself inside
 * its parent, not by scaling the drawn image. A button press starts a drag that MouseMove follows
 * until release or leave. The wheel grows or shrinks the control around the cursor, and a
 * double-click, or zooming out below the parent's size, makes it fill the parent again.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PLC.Control.Control
{
    [ToolboxItem(true)]
    [ToolboxBitmap(typeof(PictureBox))]
    public class MyPictureBox : PictureBox
    {
        public MyPictureBox()
        {
            SizeMode = PictureBoxSizeMode.Zoom;
            MouseDown += MyPictureBox_MouseDown;
            MouseUp += MyPictureBox_MouseUp;
            MouseLeave += MyPictureBox_MouseLeave;
            MouseWheel += MyPictureBox_MouseWheel;
            MouseMove += MyPictureBox_MouseMove;
            MouseDoubleClick += MyPictureBox_MouseDoubleClick;
        }

        /// <summary>
        /// Cursor position inside the control when the button went down; MoveFlag is true only
        /// between MouseDown and MouseUp or MouseLeave.
        /// </summary>
        int xPos;
        int yPos;
        bool MoveFlag;

        protected override void OnPaint(PaintEventArgs pe)
        {
            if (Image != null)
                if (Width > Image.Width * 5)
                {
                    pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.NearestNeighbor;
                }
                else
                {
                    pe.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                }
            base.OnPaint(pe);
        }

        private void MyPictureBox_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            Location = new Point(0, 0);
            Width = Parent.Width;
            Height = Parent.Height;
        }

        private void MyPictureBox_MouseMove(object sender, MouseEventArgs e)
        {
            if (MoveFlag)
            {
                // e.X is relative to the control, which moves with each step, so shifting by the
                // offset from the grab point keeps that point under the cursor.
                Left += Convert.ToInt16(e.X - xPos);
                Top += Convert.ToInt16(e.Y - yPos);
            }
        }

        private void MyPictureBox_MouseWheel(object sender, MouseEventArgs e)
        {
            if (Image == null) return;
            if (e.Delta != 0)
            {
                double c = 1.1; //放大倍数
                if (e.Delta > 0)//放大
                {
                    // Zoom-in stops once either side exceeds fifteen times the image's size.
                    if (Width > Image.Width * 15 || Height > Image.Height * 15)
                        return;
                    Height = (int)(Height * c);
                    Width = (int)(Width * c);
                    // Moving the corner by the cursor offset times 0.1 keeps the point under the
                    // cursor fixed: with e.X = 200 and width 400 growing to 440, Left drops by 20,
                    // so that point stays at the same place in the parent.
                    int x = (int)(e.X * (c - 1));
                    int y = (int)(e.Y * (c - 1));
                    Location = new Point(Location.X - x, Location.Y - y);//修改图片左上角坐标点,其他弥补放大的区域有正映像超出，这样放大的图片实际上还是以左上角为坐标，
                }
                else //缩小
                {
                    // Shrinking continues only while both sides are larger than the parent;
                    // otherwise raising MouseDoubleClick resets the control to fill the parent.
                    if (Width > Parent.Width && Height > Parent.Height)
                    {
                        Height = (int)(Height * (1 / c));
                        Width = (int)(Width * (1 / c));
                        int x = (int)(e.X * (1 - 1 / c));
                        int y = (int)(e.Y * (1 - 1 / c));
                        Location = new Point(Location.X + x, Location.Y + y);
                    }
                    else
                        OnMouseDoubleClick(e);
                }
            }
        }

        private void MyPictureBox_MouseLeave(object sender, EventArgs e)
        {
            MoveFlag = false;
            Cursor = Cursors.Default;
        }

        private void MyPictureBox_MouseUp(object sender, MouseEventArgs e)
        {
            MoveFlag = false;
            Cursor = Cursors.Default;
        }

        private void MyPictureBox_MouseDown(object sender, MouseEventArgs e)
        {
            Cursor = Cursors.Hand;
            MoveFlag = true;
            xPos = e.X;
            yPos = e.Y;
        }
    }
}
