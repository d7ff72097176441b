/*
 * Base user control for panels that show a model without keeping edit state. LoadData stores the
 * model in Current and then calls the virtual ToUI, so subclasses only override ToUI and FromUI to
 * move values between the model and their editors. SetParentForm returns the control itself, which
 * lets the page provider set the parent and keep the instance in one step. Control and the
 * explicit Size member expose this control through the interface.
 */
using System.ComponentModel;
using System.Drawing;
using CommonsUI;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
    internal class ModelControlBaseNoState<T> : PersistedUserControl, IModelControlNoState<T>
    {
        protected XtraForm MainParent;
        private IContainer components;

        internal ModelControlBaseNoState()
        {  
            InitializeComponent();
        }

        public new void Close()
        {
            base.Close();
        }
        public IModelControlNoState<T> SetParentForm(XtraForm form)
        {
            MainParent = form;
            return this;
        }
        /// <summary>
        /// Current is assigned before ToUI runs, so an override may read either its argument or
        /// Current.
        /// </summary>
        public void LoadData(T model)
        {
            Current = model;
            ToUI(Current);
        }
        public virtual void ToUI(T model) { }
        public virtual void FromUI(T model) { }
        public T Current { get; set; }
        /// <summary>
        /// Returns the control itself for hosts that only hold the interface.
        /// </summary>
        public new System.Windows.Forms.Control Control => this;

        private void ModelControlBaseNoState_Load(object sender, System.EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }   
        }

        #region Component Designer generated code

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            // 
            // ModelControlBaseNoState
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Name = "ModelControlBaseNoState";
            Size = new Size(227, 184);
            Load += this.ModelControlBaseNoState_Load;
            ResumeLayout(false);
        }
        #endregion
        Size IModelControlNoState<T>.Size => Size;
    }
}
