/*
 * Saves and restores the layout of WinForms controls with the DevExpress XmlXtraSerializer, in a
 * fixed folder under the roaming application data. Each public overload ends in one serializer
 * call that covers all of the given controls, each wrapped as an XtraObjectInfo entry. The
 * ControlCollection overloads first copy the collection to an array.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils.Serializing;


namespace CommonsUI
{
    public class LayoutDeSerializer
    {

        private const string APP_FOLDER = "\\Obbenix Solutions AG\\Payroll";
        private const string FILE_NAME = "\\Layout";

        /// <summary>
        /// APP_FOLDER begins with a backslash, so plain concatenation gives a subfolder of the
        /// roaming application data folder.
        /// </summary>
        private readonly string _path = String.Concat(
            Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData),
            LayoutDeSerializer.APP_FOLDER);

        private XmlXtraSerializer _serializer;

        private XmlXtraSerializer Serializer
        {
            get { return _serializer ?? (_serializer = new XmlXtraSerializer()); }
        }

        public void SaveLayout(Control.ControlCollection controls)
        {
            var array = new Control[controls.Count];
            controls.CopyTo(array, 0);
            // Only the parent folder of _path is created here, and only in this overload; the
            // Control[] overload goes straight to the serializer without this step.
            if (Path.GetDirectoryName(this._path) != null && !Directory.Exists(Path.GetDirectoryName(this._path)))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(this._path));
            }
            SaveLayout(array);
        }

        public void SaveLayout(Control[] controls)
        {
            SaveLayout(controls, _path, FILE_NAME);
        }

        public void RestoreLayout(Control[] controls)
        {
            // Restores only when Path.Combine(_path, FILE_NAME) names an existing directory;
            // otherwise nothing is read and the controls keep their current layout.
            if (Directory.Exists(Path.Combine(_path, FILE_NAME)))
            {
                RestoreLayout(controls, _path, FILE_NAME);
            }
        }

        public void RestoreLayout(Control.ControlCollection controls)
        {
            var array = new Control[controls.Count];
            controls.CopyTo(array, 0);
            RestoreLayout(array);
        }


        private void SaveLayout(Control[] controls, string filePath, string appName)
        {
            var xtraInfos = GetXtraInfos(controls);

            Serializer.SerializeObjects(xtraInfos.ToArray(), filePath, appName);
        }

        private List<XtraObjectInfo> GetXtraInfos(Control[] controls)
        {
            // Each control is keyed by its Name, so a restore pairs saved entries with controls
            // that have the same name.
            return controls.Select(ctrl => new XtraObjectInfo(ctrl.Name, ctrl)).ToList();
        }

        private void RestoreLayout(Control[] controls, string filePath, string appName)
        {
            var xtraInfos = GetXtraInfos(controls);

            Serializer.DeserializeObjects(xtraInfos.ToArray(), filePath, appName);
        }
    }
}
