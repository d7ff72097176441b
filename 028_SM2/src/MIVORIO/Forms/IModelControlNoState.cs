/*
 * Contract for a control bound to a model of type T. It loads models, copies values between model
 * and UI, and exposes its layout. SetParentForm returns the control itself, so calls can be
 * chained.
 */
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace SM2.Forms
{
   

   internal interface IModelControlNoState<T>
   {
        IModelControlNoState<T> SetParentForm(XtraForm form);
        void LoadData(T model);

        void ToUI(T model);
        void FromUI(T model);
   
        T Current { get; set; }
        Size Size { get; }
        Control Control { get; }
        DockStyle Dock { get; set; }
   
        void Close();
   }


   
}
