/*
 * A base control that holds one untyped model object and announces each assignment through
 * ModelChanged. Derived controls can react by overriding OnModelChanged or by subscribing to the
 * event. Dispose releases the designer component container before the base control's own cleanup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Miming.Gui
{
    public class BaseUserControl : UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "BaseUserControl";
        }

        private IContainer components = null;

        private object model;

        public object Model
        {
            get { return model; }
            set
            {
                model = value;
                // Raised on every assignment, even when the same object is set again, and handlers
                // receive null rather than EventArgs.Empty.
                OnModelChanged(null);
            }
        }

        public BaseUserControl()
        {
            InitializeComponent();
        }

        protected virtual void OnModelChanged(EventArgs e)
        {
            if (ModelChanged != null)
            {
                ModelChanged(this, e);
            }
        }

        public event EventHandler ModelChanged;
    }
}
