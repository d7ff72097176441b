using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.ButtonPanel;
using DevExpress.XtraEditors.ButtonsPanelControl;
using DevExpress.XtraEditors.Controls;

namespace SM2.Forms
{
    partial class DeEncryptForm
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new ComponentResourceManager(typeof(DeEncryptForm));
            var buttonImageOptions1 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            var buttonImageOptions2 = new DevExpress.XtraEditors.ButtonsPanelControl.ButtonImageOptions();
            splitContainerControl1 = new SplitContainerControl();
            memoEditSource = new MemoEdit();
            memoEditResult = new MemoEdit();
            ((ISupportInitialize)splitContainerControl1).BeginInit();
            ((ISupportInitialize)splitContainerControl1.Panel1).BeginInit();
            splitContainerControl1.Panel1.SuspendLayout();
            ((ISupportInitialize)splitContainerControl1.Panel2).BeginInit();
            splitContainerControl1.Panel2.SuspendLayout();
            splitContainerControl1.SuspendLayout();
            ((ISupportInitialize)memoEditSource.Properties).BeginInit();
            ((ISupportInitialize)memoEditResult.Properties).BeginInit();
            SuspendLayout();
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.BorderStyle = BorderStyles.Default;
            splitContainerControl1.CustomHeaderButtons.AddRange(new IBaseButton[]
            {
                new GroupBoxButton(
                    resources.GetString("splitContainerControl1.CustomHeaderButtons"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons1"),
                    buttonImageOptions1,
                    (ButtonStyle)resources.GetObject("splitContainerControl1.CustomHeaderButtons2"),
                    resources.GetString("splitContainerControl1.CustomHeaderButtons3"),
                    (int)resources.GetObject("splitContainerControl1.CustomHeaderButtons4"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons5"),
                    (SuperToolTip)resources.GetObject("splitContainerControl1.CustomHeaderButtons6"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons7"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons8"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons9"),
                    resources.GetString("splitContainerControl1.CustomHeaderButtons10"),
                    (int)resources.GetObject("splitContainerControl1.CustomHeaderButtons11")),
                new GroupBoxButton(
                    resources.GetString("splitContainerControl1.CustomHeaderButtons12"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons13"),
                    buttonImageOptions2,
                    (ButtonStyle)resources.GetObject("splitContainerControl1.CustomHeaderButtons14"),
                    resources.GetString("splitContainerControl1.CustomHeaderButtons15"),
                    (int)resources.GetObject("splitContainerControl1.CustomHeaderButtons16"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons17"),
                    (SuperToolTip)resources.GetObject("splitContainerControl1.CustomHeaderButtons18"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons19"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons20"),
                    (bool)resources.GetObject("splitContainerControl1.CustomHeaderButtons21"),
                    resources.GetString("splitContainerControl1.CustomHeaderButtons22"),
                    (int)resources.GetObject("splitContainerControl1.CustomHeaderButtons23"))
            });
            resources.ApplyResources(splitContainerControl1, "splitContainerControl1");
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.BorderStyle = BorderStyles.Simple;
            splitContainerControl1.Panel1.Controls.Add(memoEditSource);
            resources.ApplyResources(splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(memoEditResult);
            resources.ApplyResources(splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            splitContainerControl1.ShowCaption = true;
            splitContainerControl1.SplitterPosition = 289;
            splitContainerControl1.CustomButtonClick += splitContainerControl1_CustomButtonClick;
            // 
            // memoEditSource
            // 
            resources.ApplyResources(memoEditSource, "memoEditSource");
            memoEditSource.Name = "memoEditSource";
            memoEditSource.Properties.BorderStyle = BorderStyles.NoBorder;
            // 
            // memoEditResult
            // 
            resources.ApplyResources(memoEditResult, "memoEditResult");
            memoEditResult.Name = "memoEditResult";
            memoEditResult.Properties.BorderStyle = BorderStyles.NoBorder;
            memoEditResult.Properties.ReadOnly = true;
            // 
            // DeEncryptForm
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            IconOptions.SvgImage = (SvgImage)resources.GetObject("DeEncryptForm.IconOptions.SvgImage");
            Name = "DeEncryptForm";
            ((ISupportInitialize)splitContainerControl1.Panel1).EndInit();
            splitContainerControl1.Panel1.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1.Panel2).EndInit();
            splitContainerControl1.Panel2.ResumeLayout(false);
            ((ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((ISupportInitialize)memoEditSource.Properties).EndInit();
            ((ISupportInitialize)memoEditResult.Properties).EndInit();
            ResumeLayout(false);
        }

        private MemoEdit memoEditSource;
        private MemoEdit memoEditResult;
        private SplitContainerControl splitContainerControl1;
    }
}
