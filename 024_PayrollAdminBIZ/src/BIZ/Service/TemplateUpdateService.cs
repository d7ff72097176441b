/*
 * Pushes database templates to a list of servers only when the checksum stored on the template
 * named "Payroll_Leer" differs from the MD5 of the default template content. Once every server is
 * done, it stores the new checksum so that later calls skip the work. The order is: make sure the
 * default template exists using the first server's connection string, compare checksums, then
 * report progress and call the server service for each server, and finally save the MD5. If a
 * server update throws, the checksum is never saved, so the next call tries all servers again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using Commons.API.Model;
using DevExpress.Xpo;
using NLog;
using PayrollAdminBIZ.API.Model;
using PayrollAdminBIZ.API.Service;
using PayrollAdminBIZ.BIZ.Model;
using PayrollAdminBIZ.Properties;

namespace PayrollAdminBIZ.BIZ.Service
{
    internal class TemplateUpdateService : ITemplateUpdateService
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();
        private readonly IDbServerService _serverService;
        private readonly IDbTemplateService _dbTemplateService;
        
        public TemplateUpdateService(IDbServerService serverService, IDbTemplateService dbTemplateService)
        {
            _serverService = serverService;
            _dbTemplateService = dbTemplateService;
        }
        /// <summary>
        /// progressAction gets (current, total, message). It is first called with 0 and then with 1
        /// to Count, once per server, so for three servers it reports 0/3, 1/3, 2/3 and 3/3.
        /// progressAction may be null, but servers must not be, because Count is read.
        /// </summary>
        public void UpdateTemplates(List<IDbServer> servers, Action<int, int, string> progressAction)
        {
            // Runs only when at least one server is given, and uses the first server's connection
            // string for this check.
            if (servers.Count > 0)
                Utils.EnsureDefaultTemplate(servers[0].ConnectionString);
            if(!HasToUpdateTemplates())
            {
                Logger.Debug($"No need to update templates");
                return;
            }
            
            Logger.Debug($"Start updating templates");
            progressAction?.Invoke(0, servers.Count, PayrollAdminBIZ.Properties.Resources.TemplateUpdateService_UpdateTemplates_Vorlagen_werden_aktualisiert);
            var i = 1;
            foreach (var dbserver in servers)
            {
                Logger.Debug($"Start updating server {dbserver.Name} templates");
                progressAction?.Invoke(i, servers.Count, string.Format(PayrollAdminBIZ.Properties.Resources.TemplateUpdateService_UpdateTemplates_Vorlagen_auf__0__werden_aktualisiert, dbserver.Name));
                _serverService.UpdateTemplates(dbserver);
                i++;
                Logger.Debug($"server {dbserver.Name} templates updated");
            }
            // Runs after the loop finishes, so a stored checksum means every listed server was
            // updated.
            UpdateMD5();
            Logger.Debug($"templates sucessfully updated");
        }

        private void UpdateMD5()
        {
            Logger.Debug("Updating MD5");
            var templates = _dbTemplateService.GetAll();
            UpdateMD5ForTemplate(templates, "Payroll_Leer", Utils.GetDefaultTemplate());
            Logger.Debug("MD5 updated");
        }

        /// <summary>
        /// If no template has the given name, nothing is hashed or saved. Otherwise the whole
        /// content is hashed in one TransformFinalBlock call, and the hash is put on the template
        /// and saved.
        /// </summary>
        private void UpdateMD5ForTemplate(List<IDbTemplate> templates, string templateName, byte[] content)
        {
            var template = templates.FirstOrDefault(x => x.Name == templateName);
            if (template == null)
            {
                return;
            }
            Logger.Debug($"Updating MD5 for {templateName}");
            Logger.Debug($"=>Checksum Template: {Utils.ToHex(template.MD5, false)}");
            using (var md5 = MD5.Create())
            {
                md5.TransformFinalBlock(content, 0, content.Length);
                template.MD5 = md5.Hash;
                Logger.Debug($"=>Checksum toStore: {Utils.ToHex(md5.Hash, false)}");
                _dbTemplateService.Save(template);
                Logger.Debug($"=>Checksum stored: {Utils.ToHex(template.MD5, false)}");
                Logger.Debug($"MD5 for {templateName} saved : {Utils.ToHex(md5.Hash, false)}");
            }
        }



        /// <summary>
        /// Returns true when the "Payroll_Leer" template is missing or its checksum does not match.
        /// When the template is missing, UpdateMD5 later finds nothing to save, so every call
        /// updates the servers again until such a template exists.
        /// </summary>
        private bool HasToUpdateTemplates()
        {
            Logger.Debug("Check if templates needs to be updated");
            var template = _dbTemplateService.GetAll().FirstOrDefault(x => x.Name == "Payroll_Leer");
            return !HasSameCheckSum(template, Utils.GetDefaultTemplate());
        }

        /// <summary>
        /// A property that builds a new comparison delegate on each access. A null template, or a
        /// template with a null stored MD5, counts as different.
        /// </summary>
        private Func<IDbTemplate, byte[], bool> HasSameCheckSum
        {
            get
            {
                return (template, content) =>
                {
                    if (template == null)
                    {
                        return false;
                    }
                    using (var md5 = MD5.Create())
                    {
                        md5.TransformFinalBlock(content, 0, content.Length);
                        Logger.Debug($"=>Checksum FILE: {Utils.ToHex(md5.Hash, false)}");
                        Logger.Debug($"=>Checksum STORED: {Utils.ToHex(template.MD5, false)}");
                        // SequenceEqual compares the two arrays byte by byte. Comparing the arrays
                        // with == would check only whether they are the same object.
                        var result = template.MD5 != null && md5.Hash.SequenceEqual(template.MD5);
                        Logger.Debug($"=>Checksum Equal: {result}");
                        return result;
                    }
                };
            }
        }
    }
}
