using System;
using System.Drawing;
using System.Windows.Forms;

using CommonsUI;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;

using Payroll.Model.API;
using SM2.UserControls;

namespace SM2.Forms
{
    internal interface IActivateableControl
    {
        void                            OnActivated( ClientAppCtx context );
    }

    internal interface IModelControl<T> : IActivateableControl
    {
        IModelControl<T>                  DisableDirtyStateController   ();
        void                              EnableControls                ();
        IModelControl<T>                  DisableControlReadonlyState   ();
        bool                              IscontrolReadonlyStateActive  ();
        IModelControl<T>                  SetParentForm                 ( XtraForm form );
        void                              NotifyDirtyAction             ( Action<bool> action );
        void                              SetDirty                      ();
        bool                              ValidateUI                    ();
        void                              LoadData                      ( T model );
        void                              UndoData                      ();
        void                              ClearFocus                    ();
        void                              SaveData                      ();
        void                              BeforeAcceptingChanges        ( T toriginal, T current );
        void                              DeleteData                    ();
        bool                              IsDirty                       { get; }
        void                              ToUI                          ( T model );
        void                              FromUI                        ( T model );
        void                              SaveModel                     ( T model );
        void                              AfterSavingModel              ( T model );
        void                              DeleteModel                   ( T model );
        // can be edited everywhere 
        T                                 Original                      { get; set; }
        T                                 Current                       { get; set; }
        // UI specific elements 
        Size                              Size                          { get; }
        Control                           Control                       { get; }
        DockStyle                         Dock                          { get; set; }
        bool                              Readonly                      { get; set; }
    }
}
