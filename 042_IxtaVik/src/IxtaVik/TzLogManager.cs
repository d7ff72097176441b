using System;
using System.IO;
using System.Windows.Forms;
using System.Net.Mail;
using System.Diagnostics;

namespace IxtaVik
{
    /// <summary>
    /// Информация об ошибка, предназначенная для записи в лог файл и возможного показа пользовтелю
    /// </summary>
    public class TzLogItem
    {
        private DateTime m_date;
        private string m_logMessage;
        private string m_logCaption;
        private TzCommandError? m_err;
        private MessageBoxIcon m_icon;

        private bool m_withDate = true;

        /// <summary>
        /// Создает сообщение из класса ошибок.
        /// </summary>
        /// <param name="err">
        /// Ошибка, которая будет записана в журнал.
        /// </param>
        public TzLogItem(TzCommandError err)
        {
            this.Init(err, string.Empty, string.Empty);
        }

        /// <summary>
        /// Создает сообщение об ошибке с заголовком окна.
        /// </summary>
        /// <param name="errorMessage">
        /// Сообщение об ошибке.
        /// </param>
        /// <param name="logCaption">
        /// Заголовок окна сообщения.
        /// </param>
        public TzLogItem(string errorMessage, string logCaption)
        {
            Init(null, errorMessage, logCaption);
        }

        /// <summary>
        /// Создает сообщение об ошибке с заголовком окна.
        /// </summary>
        /// <param name="logMessage">
        /// Сообщение об ошибке.
        /// </param>
        /// <param name="logCaption">
        /// Заголовок окна сообщения.
        /// </param>
        /// <param name="withDate">
        /// Признак указывающий, нужно ли указывать время в сообщении.
        /// </param>
        public TzLogItem(string logMessage, string logCaption, bool withDate)
        {
            Init(null, logMessage, logCaption);
            m_withDate = withDate;
        }

        /// <summary>
        /// Создает сообщение только с текстом.
        /// </summary>
        /// <param name="logMessage">
        /// Сообщение, которое будет помещено в журнал.
        /// </param>
        public TzLogItem(string logMessage)
        {
            this.Init(null, logMessage, null);
        }

        private void Init(TzCommandError? err, string logMessage, string logCaption)
        {
            this.m_date = System.DateTime.Now;
            this.m_err = err;
            if (err != null)
            {
                this.m_logMessage = TzErrorProvider.ErrorMessage((TzCommandError)this.m_err);
                this.m_logCaption = TzErrorProvider.ErrorMessage((TzCommandError)this.m_err);
                this.m_icon = TzErrorProvider.Icon((TzCommandError)this.m_err);
            }
            else
            {
                this.m_logMessage = logMessage;
                this.m_logCaption = logCaption;
                this.m_icon = MessageBoxIcon.Asterisk;
            }
            if (this.m_logCaption == null)
                this.m_logCaption = TzLocalization.GetEnumText(TzErrorLevel.Information);
        }

        public override string ToString()
        {
            return (m_withDate ? m_date.ToString() + ": " : string.Empty)
            + m_logCaption
            + System.Environment.NewLine
            + this.m_logMessage;
        }

        public void ShowMessage(Form ownerForm)
        {
            MessageBox.Show(ownerForm, m_logMessage, m_logCaption, MessageBoxButtons.OK, m_icon);
        }
    }

    public class TzLogManager
    {
        private bool m_silentMode = false;
        private string m_logFileName = String.Empty;
        private string m_source = String.Empty;

        public TzLogManager(string fileName, string source, Form ownerForm, bool silent)
        {
            this.m_logFileName = fileName;
            this.m_source = source;
            this.m_silentMode = silent;
        }

        public void WriteLog(TzLogItem item)
        {
            try
            {
                File.AppendAllText(
                    m_logFileName,
                    item.ToString() + System.Environment.NewLine,
                    System.Text.Encoding.Default);
            }
            catch (System.Exception ex)
            {
                try
                {
                    EventLog.WriteEntry(m_source, item.ToString(), EventLogEntryType.Error);
                    EventLog.WriteEntry(m_source, "Can't save log file" + System.Environment.NewLine + ex.ToString(), EventLogEntryType.Error);
                }
                catch (System.Exception exception)
                {
                    MessageBox.Show(exception.Message);
                }
            }
        }

        public void WriteLog(TzCommandError err)
        {
            this.WriteLog(new TzLogItem(err));
        }

        public void ShowError(TzLogItem item)
        {
            if (!m_silentMode)
                item.ShowMessage(null);
            this.WriteLog(item);
        }

        public void ShowError(TzCommandError err)
        {
            this.ShowError(new TzLogItem(err));
        }

        public void ShowError(string errorMessage)
        {
            this.ShowError(new TzLogItem(errorMessage));
        }

        public void ShowError(string errorMessage, string errorCaption)
        {
            this.ShowError(new TzLogItem(errorMessage, errorCaption));
        }
    }
}
