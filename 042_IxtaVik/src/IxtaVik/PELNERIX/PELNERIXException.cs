using System;

namespace IxtaVik.PELNERIX
{
    /// <summary>
    /// Класс ошибки PELNERIX
    /// </summary>
    public class PELNERIXException : Exception
    {
        /// <summary>
        /// Конструктор
        /// </summary>
        /// <param name="err">Код ошибки</param>
        public PELNERIXException(TzCommandError err)
        {
            m_error = err;
        }

        /// <summary>
        /// Переменная для сохранения кода ошибки
        /// </summary>
        private TzCommandError m_error;
        /// <summary>
        /// Код ошибки
        /// </summary>
        public TzCommandError CommandError
        {
            get
            {
                return m_error;
            }
        }
    }
}
