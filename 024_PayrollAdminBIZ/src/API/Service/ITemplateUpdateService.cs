/*
 * Updates templates on several servers, reporting progress through a callback that takes two ints
 * and a string.
 */
using System;
using System.Collections.Generic;
using Commons.API.Model;

namespace PayrollAdminBIZ.API.Service
{
    public interface ITemplateUpdateService
    {
        void UpdateTemplates(List<IDbServer> servers, Action<int, int, string> progressAction);
    }
}
