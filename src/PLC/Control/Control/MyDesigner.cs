/*
 * Adds a design-time glyph to a MyButton in the form designer. The designer's adorner carries a
 * small white square at the button's top-right corner. The adorner is registered on Initialize and
 * removed on Dispose. Pressing the mouse on the square changes the button's Checked value.
 */
#define TRACE
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Windows.Forms.Design.Behavior;
using System.Drawing;
using PLC.Control;

namespace PLC.Control.Control
{
    public class MyDesigner : ControlDesigner
    {
        /// <summary>
        /// Kept so Dispose can remove the same adorner it registered.
        /// </summary>
        private Adorner myAdorner;

        protected override void Dispose(bool disposing)
        {
            if (disposing && myAdorner != null)
            {
                BehaviorService behSvc = BehaviorService;
                if (behSvc != null)
                {
                    behSvc.Adorners.Remove(myAdorner);
                }
            }
            base.Dispose(disposing);
        }
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
            myAdorner = new Adorner();
            BehaviorService.Adorners.Add(myAdorner);

            // The designed control must be a MyButton, otherwise this cast throws.
            MyGlyph BoundaryGlyph = new MyGlyph(BehaviorService, (MyButton)Control);
            myAdorner.Glyphs.Add(BoundaryGlyph);
        }

    }
    public class MyGlyph : Glyph
    {
        private MyButton control;
        private BehaviorService behaviorSvc;

        public MyGlyph(BehaviorService behaviorSvc, MyButton control) : base(new MyBehavior(control))

        {
            this.behaviorSvc = behaviorSvc;
            this.control = control;
        }
        public override Rectangle Bounds
        {
            get
            {
                Point p = behaviorSvc.ControlToAdornerWindow(control);
                // Example: a control at adorner point (100,50) with width 80 gives the rectangle
                // (170,50,10,10).
                return new Rectangle(p.X + control.Size.Width - 10, p.Y, 10, 10);
            }
        }

        public override Cursor GetHitTest(Point p)
        {
            // Returning null outside the square means the glyph and its behavior only take mouse
            // input inside it.
            if (Bounds.Contains(p))
                return Cursors.Hand;

            return null;
        }

        public override void Paint(PaintEventArgs pe)
        {
            if (control.Visible)
                pe.Graphics.FillRectangle(System.Drawing.Brushes.White, Bounds);
        }

        class MyBehavior : Behavior
        {
            public MyBehavior(MyButton control)
            {
                this.control = control;
            }

            public override bool OnMouseDown(Glyph g, MouseButtons button, Point mouseLoc)
            {
                // With AutoCheck on, a click always sets Checked to true; with it off, each click
                // flips Checked.
                if (control.AutoCheck)
                {
                    control.Checked = true;
                }
                else
                {
                    control.Checked = !control.Checked;
                }
                return base.OnMouseDown(g, button, mouseLoc);
            }

            private MyButton control;
        }
    }
}
