/*
 * Shows a popup form next to the cursor once the mouse has rested over a trigger control, and
 * hides it when the cursor wanders off. In mouse-move mode a WinForms timer polls the screen
 * cursor position each interval and counts consecutive ticks in which the cursor stays within a
 * pixel tolerance of its previous sample. When the count reaches the threshold, the popup is shown
 * at the cursor plus an offset, owned by the owner form. In mouse-up mode this class never starts
 * the timer, and PopupShow is the only shown way to open the popup. Moving the owner form hides
 * the popup.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml.Linq;

namespace StudyProf_3._0
{
    internal class MouseMovePopup
    {
        /// <summary>
        /// Consecutive ticks the cursor has stayed near its previous sample while the popup is
        /// hidden; reset to zero when the cursor leaves the trigger control or moves too far.
        /// </summary>
        private int intMouseStasis;
        /// <summary>
        /// Pixel tolerance per axis between two successive samples; both the X and Y change must be
        /// below it to count as resting.
        /// </summary>
        private int intMouseMoveGraceOffsetLastPointMax = 50;
        private int intMouseMoveFromPopupBoundariesGraceOffsetMax = 50;
        /// <summary>
        /// Ticks of rest needed before showing; with a 100 ms interval and a value of 10 the popup
        /// appears after about one second. The constructor overwrites this default.
        /// </summary>
        private int intPopupAfter = 10;
        private bool bolEnabled = true;
        private Point ptMsLocLast = new Point(0, 0);
        private Control ctlTriggerControl;
        private Form frmPopup;
        private System.Windows.Forms.Timer myTimer;
        private Form frmOwner;
        private Point ptPopupOffset = new Point(0, 0);
        internal enum MouseAction
        {
            onMouseMove,
            onMouseUp
        }
        private MouseAction myMouseAction;
        /// <summary>
        /// Any exception inside a tick is swallowed, so a failing tick simply skips the rest of its
        /// work, including storing the last point.
        /// </summary>
        private void myTimer_Tick(object sender, EventArgs e)
        {
            try
            {
                Point ptMouseLocation = Control.MousePosition;

                Rectangle r = this.ctlTriggerControl.RectangleToScreen(this.ctlTriggerControl.ClientRectangle);

                // Leaving the trigger resets the count and returns before the last point is
                // stored, so on re-entry the first sample is compared with the last point seen
                // inside.
                if (!r.Contains(ptMouseLocation))
                {
                    this.intMouseStasis = 0;
                    return;
                }

                if (frmPopup.Visible)
                {

                    Rectangle clip = frmPopup.RectangleToScreen(frmPopup.ClientRectangle);

                    if (!clip.Contains(ptMouseLocation))
                    {
                        // Distance is measured from the popup's top-left corner, and the
                        // non-short-circuit | hides when either axis exceeds the grace value; e.g.
                        // with 50, a cursor 10 px right of and 70 px above the corner hides the
                        // popup.
                        if (Math.Abs(ptMouseLocation.X - frmPopup.Location.X) > this.intMouseMoveFromPopupBoundariesGraceOffsetMax
                                | Math.Abs(ptMouseLocation.Y - frmPopup.Location.Y) > this.intMouseMoveFromPopupBoundariesGraceOffsetMax)
                        {
                            this.intMouseStasis = 0;

                            if (frmPopup.Visible)
                            {
                                frmPopup.Hide();
                            }
                        }
                    }
                }
                else
                {
                    // Both axes must change by less than the grace value since the previous tick:
                    // with 50, a move of (+20, -30) counts as rest, while (+60, 0) resets the
                    // count.
                    if (Math.Abs(ptMouseLocation.X - this.ptMsLocLast.X) < this.intMouseMoveGraceOffsetLastPointMax
                        & Math.Abs(ptMouseLocation.Y - this.ptMsLocLast.Y) < this.intMouseMoveGraceOffsetLastPointMax)
                    {
                        intMouseStasis += 1;
                    }
                    else
                    {
                        intMouseStasis = 0;

                        if (frmPopup.Visible)
                        {
                            frmPopup.Hide();
                        }
                    }
                }

                this.ptMsLocLast = ptMouseLocation;

                // While the popup is visible the count is left unchanged, so after a hide that
                // does not reset it (owner move, PopupHide) the next resting tick can show the
                // popup again at once.
                if (bolEnabled && intMouseStasis >= intPopupAfter && !frmPopup.Visible & myMouseAction == MouseAction.onMouseMove)
                {
                    //popup

                    frmPopup.Left = ptMouseLocation.X + ptPopupOffset.X;
                    frmPopup.Top = ptMouseLocation.Y + ptPopupOffset.Y;

                    frmPopup.Show(frmOwner);
                }
            }
            catch (Exception)
            {

            }
        }

        /// <summary>
        /// The popup is placed in screen coordinates and does not follow the owner, so any owner
        /// move hides it.
        /// </summary>
        private void frmOwner_Move(object sender, EventArgs e)
        {
            try
            {
                if (frmPopup != null)
                {

                    if (frmPopup.Visible)
                    {
                        frmPopup.Hide();
                    }
                }
            }
            catch (Exception)
            {
                //pass
            }
        }

        /// <summary>
        /// Setting true starts polling only in onMouseMove mode; every set also hides a visible
        /// popup.
        /// </summary>
        internal bool MouseMoveTimerEnabled
        {
            get { return myTimer.Enabled; }
            set
            {
                myTimer.Enabled = value && myMouseAction == MouseAction.onMouseMove;
                PopupHide();
            }
        }

        internal int MouseMoveGraceOffsetLastPointMax
        {
            get { return intMouseMoveGraceOffsetLastPointMax; }
            set { intMouseMoveGraceOffsetLastPointMax = value; }
        }

        internal int MouseMoveFromPopupBoundariesGraceOffsetMax
        {
            get { return intMouseMoveFromPopupBoundariesGraceOffsetMax; }
            set { intMouseMoveFromPopupBoundariesGraceOffsetMax = value; }
        }

        internal int PopupAfter
        {
            get { return intPopupAfter; }
            set { intPopupAfter = value; }
        }

        internal int Interval
        {
            get { return myTimer.Interval; }
            set { myTimer.Interval = value; }
        }

        internal Point PopupOffset
        {
            get { return ptPopupOffset; }
            set { ptPopupOffset = value; }
        } 

        /// <summary>
        /// Disabling hides a visible popup but leaves the timer running; ticks keep counting but
        /// cannot show the popup until it is re-enabled.
        /// </summary>
        internal bool Enabled
        {
            get { return bolEnabled; }
            set
            {
                bolEnabled = value;
                if (!value)
                {
                    if (frmPopup.Visible)
                    {
                        frmPopup.Hide();
                    }
                }
            }
        }

        /// <summary>
        /// The timer runs only when the popup is enabled and the mode is onMouseMove; the two grace
        /// offsets keep their 50-pixel defaults until set through their properties.
        /// </summary>
        public MouseMovePopup(Form _frmOwner, Control _ctlTriggerControl, Form _frmPopupForm, Point _ptPopupOffset, int _intInterval, int _intPopupAfter, bool _bolEnabled, MouseAction _mouseAction)
        {
            myTimer = new System.Windows.Forms.Timer();
            myTimer.Interval = _intInterval;

            ctlTriggerControl = _ctlTriggerControl;
            frmPopup = _frmPopupForm;
            frmOwner = _frmOwner;

            ptPopupOffset = _ptPopupOffset;
            bolEnabled = _bolEnabled;
            intPopupAfter = _intPopupAfter;
            myTimer.Enabled = _bolEnabled && _mouseAction == MouseAction.onMouseMove;
            myMouseAction = _mouseAction;

            myTimer.Tick += myTimer_Tick;
            frmOwner.Move += frmOwner_Move;
        }

        internal void PopupHide()
        {
            try
            {
                if (frmPopup != null)
                {

                    if (frmPopup.Visible)
                    {
                        frmPopup.Hide();
                    }
                }
            }
            catch (Exception)
            {
                //pass
            }
        }

        /// <summary>
        /// Opens the popup immediately at cursor plus offset if it is enabled and the cursor is
        /// over the trigger control; an already visible popup stays where it is.
        /// </summary>
        internal void PopupShow()
        {
            if (!bolEnabled)
            {
                return;
            }

            Point ptMouseLocation = Control.MousePosition;

            Rectangle r = this.ctlTriggerControl.RectangleToScreen(this.ctlTriggerControl.ClientRectangle);

            if (!r.Contains(ptMouseLocation))
            {
                return;
            }

            if (!frmPopup.Visible)
            {
                frmPopup.Location = new Point(ptMouseLocation.X + this.ptPopupOffset.X, ptMouseLocation.Y + this.ptPopupOffset.Y);

                frmPopup.Show(frmOwner);
            }           
        }
    }
}
