/*
 * A Windows Forms base form that holds an arbitrary model object and raises ModelChanged whenever
 * Model is assigned, so derived forms or subscribers can refresh what they show.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace Miming.Gui {
    public class BaseForm : Form {
        private object model;

        public BaseForm()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing ) {
            if (disposing) {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Text = "BaseForm";
            this.Name = "BaseForm";
        }

        public object Model {
            get { return this.model; }
            set {
                this.model = value;
                // Raised on every assignment, even when the same object is set again, and
                // subscribers receive null rather than EventArgs.Empty.
                this.OnModelChanged(null);
            }
        }

        protected virtual void OnModelChanged(EventArgs e)
        {
            if(this.ModelChanged != null) {
                this.ModelChanged(this, e);
            }
        }

        public event EventHandler ModelChanged;

        private IContainer components = null;
    }
}
