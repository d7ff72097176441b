/*
 * Bundles data that client code reads: credentials, an optional user authorization context, a
 * string-keyed bag of dynamic parameters, properties and a writable flag for editing custom
 * labels.
 */
using System.Collections.Generic;
using Commons;
using PayrollAdminBIZ.API.Model;
using SM2.BIZ.Model.Xml;

namespace CommonsUI.API;

/// <summary>
/// Context, that provides the implementation for common properties.
/// </summary>
public interface IClientCtx
{
    public Credentials Credentials { get; }
    public IUserAuthContext? Context { get; }
    public Dictionary<string, dynamic> Parameters { get; }
    public CProperties Properties { get; }

    public bool AllowEditCustomLabels { get; set; }
}
