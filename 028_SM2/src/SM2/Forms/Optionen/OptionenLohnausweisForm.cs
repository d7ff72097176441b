/*
 * Moves the salary certificate options between an OptionConfigModel and this form's controls. It
 * also handles four publishing profiles (file, mail, printer and e-post), the owner password and a
 * default publishing channel kept in the config store. ToUI takes the profiles from the model and
 * fills the controls. FromUI writes the control values back into those same profiles, so ToUI has
 * to run first. SaveModel then stores the options, the config value, the password and each
 * profile.
 */
using Commons;
using SM2.BIZ;
using SM2.BIZ.Dao;
using SM2.BIZ.Model;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Payroll.Model;
using Payroll.Model.Impl;
using Payroll.LinkedService.Impl;
using Commons.API.Service;
using SM2.BIZ.ioc;

namespace SM2.Forms.Optionen
{
    using Optionen = SM2.BIZ.Optionen;
  internal partial class OptionenLohnausweisForm : ModelControlBase<OptionConfigModel>
  {
    private PublishingProfile _profileModelFile;
    private PublishingProfile _profileModelMail;
    private PublishingProfile _profileModelPrinter;
    private PublishingProfile _profileModelEpost;
    private readonly Optionen _optionen = Bootstrapper.GetInstance<Optionen>();
    private readonly IFilePwdService _filePwdService = Bootstrapper.GetInstance<IFilePwdService>();
    private readonly ConfigDao _configDao = Bootstrapper.GetInstance<ConfigDao>();
    private readonly PublishingProfileDao _publishingProfileDao = Bootstrapper.GetInstance<PublishingProfileDao>();
    private readonly List<string> _printers = new List<string>();
    /// <summary>
    /// Null means no default channel. SaveModel then writes null for the config key.
    /// </summary>
    private int? _publishingChannelDefault = null;

    public OptionenLohnausweisForm()
    {
      InitializeComponent();
      // The root directory starts without a path and with the control's own validation turned off,
      // so an empty root is allowed; ValidateUI applies the form's rules instead.
      directoryBrowserControlRoot.NoInitialPath().EnableValidation(false);
    }
    public override void ClearFocus()
    {
      checkEditAdresseLinks.Focus();
    }
    public override void FromUI(OptionConfigModel model)
    {
      model.Optionen.LALinks = checkEditAdresseLinks.Checked;

      _profileModelFile.FileName = linkedServiceTokenEditorFileName.Token;
      _profileModelFile.RootDir = directoryBrowserControlRoot.GetPath();
      _profileModelFile.Dir = linkedServiceTokenEditorDirectory.Token;

      _profileModelMail.FileName = linkedServiceTokenEditorMail.Token;

      _profileModelPrinter.Printer = comboBoxEditPrinter.Text;

      _profileModelEpost.FileName = linkedServiceTokenEditorEPost.Token;
      // Replaces the value loaded in ToUI, so the selector's current state decides what SaveModel
      // stores.
      _publishingChannelDefault = linkServiceTypeSelector1.ValueAsInt;
    }

    public override void ToUI(OptionConfigModel model)
    {
      // FillPrinters runs before anything else so that _printers holds the current installed
      // printers, which ValidateUI compares against.
      FillPrinters();
      GetProfiles(model);

      checkEditAdresseLinks.Checked = model.Optionen.LALinks;
      pwdEditor1.SetPassword(_filePwdService.GetOwnerPwd());

      directoryBrowserControlRoot.InitialPath(_profileModelFile.RootDir);
      linkedServiceTokenEditorDirectory.Token = _profileModelFile.Dir;
      linkedServiceTokenEditorFileName.Token = _profileModelFile.FileName;

      comboBoxEditPrinter.Text = _profileModelPrinter.Printer;

      linkedServiceTokenEditorMail.Token = _profileModelMail.FileName;
      linkedServiceTokenEditorEPost.Token = _profileModelEpost.FileName;


      // A missing, non-numeric or undefined value leaves both the selector and
      // _publishingChannelDefault as they were. For example, "3" is used only if 3 is a defined
      // LinkServiceType. Any exception is swallowed, so a failed config read does not stop the
      // form from showing.
      try
      {
        string publishingChannel = _configDao.GetValue(ConfigKeys.SalaryCertificatePublishingChannelDefault);
        if (publishingChannel.IsNotNullOrEmpty() && int.TryParse(publishingChannel, out var publishingChannelInt) && Enum.IsDefined(typeof(LinkServiceType), publishingChannelInt))
        {
          _publishingChannelDefault = publishingChannelInt;
          linkServiceTypeSelector1.Value = (LinkServiceType)_publishingChannelDefault.Value;
        }
      }
      catch (Exception)
      {
      }
    }

    public override bool ValidateUI()
    {
      // Clears the errors from an earlier run before checking again.
      linkedServiceTokenEditorDirectory.ErrorText = null;
      linkedServiceTokenEditorFileName.ErrorText = null;
      directoryBrowserControlRoot.ErrorText = null;
      comboBoxEditPrinter.ErrorText = null;

      bool validation = true;

      // An empty printer is allowed. A typed name that is not among the installed printers is
      // rejected, with the name shown in the message.
      if (comboBoxEditPrinter.Text.IsNotNullOrEmpty() && !_printers.Contains(comboBoxEditPrinter.Text))
      {
        comboBoxEditPrinter.ErrorText = string.Format(SM2.Properties.Resources.OptionenLohnblattForm_ValidateUI_Drucker__0__steht_nicht_zur_Verfügung, comboBoxEditPrinter.EditValue);
        validation = false;
      }
      // A file name is required only once a root directory is set. With no root, an empty file
      // name passes.
      if (directoryBrowserControlRoot.GetPath().IsNotNullOrEmpty())
      {
        if (linkedServiceTokenEditorFileName.Token.IsNullOrEmpty())
        {
          linkedServiceTokenEditorFileName.ErrorText = SM2.Properties.Resources.Allgemein_Bitte_ausfüllen;
          validation = false;
        }
      }

      return validation;
    }

    public override void SaveModel(OptionConfigModel model)
    {
      _optionen.Save(model.Optionen);

      // Stored as the channel's integer in text form, or null when no channel was chosen.
      _configDao.SetValue(ConfigKeys.SalaryCertificatePublishingChannelDefault, _publishingChannelDefault.HasValue ? _publishingChannelDefault.ToString() : null);

      _filePwdService.SaveOwnerPwd(pwdEditor1.GetPassword());

      // Each of the four profiles is saved separately, with the values FromUI wrote into them.
      _publishingProfileDao.Save(_profileModelMail);
      _publishingProfileDao.Save(_profileModelFile);
      _publishingProfileDao.Save(_profileModelPrinter);
      _publishingProfileDao.Save(_profileModelEpost);
    }

    private void GetProfiles(OptionConfigModel model)
    {
      _profileModelFile = model.PublishingProfile.SalaryCertificateProfile.FileProfile;
      _profileModelMail = model.PublishingProfile.SalaryCertificateProfile.MailProfile;
      _profileModelPrinter = model.PublishingProfile.SalaryCertificateProfile.PrinterProfile;
      _profileModelEpost = model.PublishingProfile.SalaryCertificateProfile.EPostProfile;
    }

    private void FillPrinters()
    {
      comboBoxEditPrinter.Properties.Items.Clear();
      _printers.Clear();
      // InstalledPrinters is not a generic collection, so each entry is turned into its name with
      // ToString.
      foreach (var printer in PrinterSettings.InstalledPrinters)
      {
        _printers.Add(printer.ToString());
      }
      comboBoxEditPrinter.Properties.Items.AddRange(_printers);
    }
  }
}
