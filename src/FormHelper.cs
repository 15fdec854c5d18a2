/*
 * Stacks forms upward from the bottom-right corner of the primary screen's working area. When the
 * next form would go above the top, it starts a new column to the left. Add positions, shows and
 * tracks each form in order. When any tracked form closes, the remaining forms are cleared and
 * re-added, so their positions are recomputed and the gap closes.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.Timers;
using Process;
using System.Runtime.Versioning;

namespace Process_Gate_Managment_System
{
    public class FormHelper
    {
        #region Internal Variables

        List<Form> Forms = new List<Form>();
        #endregion

        #region Propertys

        public Forms.Main.MainForm MainForm { get; set; }
        #endregion
        
        #region Construktor
        public FormHelper(Forms.Main.MainForm MainForm)
        {
            this.MainForm = MainForm;
        }
        #endregion

        #region Publics
        public void Add(Form Form)
        {
            Form.FormClosing += Form_FormClosing;
            // A manual start position makes the computed Location take effect.
            Form.StartPosition = FormStartPosition.Manual;
            // Location is computed before the form joins the list, so GetLocation sees the
            // previous form as Last.
            Form.Location = GetLocation(Form);
            Forms.Add(Form);
            // Off the UI thread, Show is marshalled through the main form.
            if (MainForm.InvokeRequired) MainForm.BeginInvoke(new MethodInvoker(() => { Form.Show(); }));
            else Form.Show();
        }
        #endregion

        #region Privates

        /// <summary>
        /// Example with a 1920x1000 working area and 300x200 forms: the first form goes to
        /// (1620,800), the next to (1620,598), then (1620,396) and (1620,194). The fifth would land
        /// at Y -6, so it moves to (1318,800).
        /// </summary>
        private Point GetLocation(Form Form)
        {
            Point Point = new Point();
            if (Forms.Count > 0)
            {
                Point.Y = Forms.Last().Location.Y - Form.Height;
                Point.X = Forms.Last().Location.X;
                if (Point.Y < 0)
                {
                    Point.X = Forms.Last().Location.X - Form.Width - 2;
                    Point.Y = Screen.PrimaryScreen.WorkingArea.Height - Form.Height;
                }
                else
                {
                    Point.Y -= 2;
                }
            }
            else
            {
                Point.Y = Screen.PrimaryScreen.WorkingArea.Height - Form.Height;
                Point.X = Screen.PrimaryScreen.WorkingArea.Width - Form.Width;
            }
            return Point;
        }
        private void Form_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                Form Form = (Form)sender;
                Forms.Remove(Form);
                Form.Dispose();
            }
            catch { }
            try
            {
                List<Form> Temp = new List<Form>(this.Forms);
                Forms.Clear();
                for (int i = 0; i < Temp.Count(); i++)
                {
                    // Unhooking first keeps Add from subscribing the handler a second time.
                    Temp[i].FormClosing -= Form_FormClosing;
                    // Re-adding in the original order repacks the stack from the corner and calls
                    // Show on each form again.
                    Add(Temp[i]);
                }
            }
            catch { }
            GC.Collect();
        }
        #endregion
    }
}
