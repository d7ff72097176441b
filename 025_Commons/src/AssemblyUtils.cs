/*
 * Finds an assembly's file version, first among assemblies already loaded in the current AppDomain
 * and otherwise by searching a directory tree for one matching DLL and loading its bytes for
 * reflection only. FindAssemblyVersion drives the search, and ExtractVersion reads the
 * AssemblyFileVersionAttribute argument and parses it into a Version. Every failure path returns
 * null to the caller rather than throwing: a missing or ambiguous file, a missing attribute, an
 * unparsable string or an exception.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using NLog;

namespace Commons
{
    public class AssemblyUtils
    {
        private static readonly ILogger Logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// Returns null on any failure. Exceptions from the directory search, the file read or the
        /// load are caught and logged here, so callers only need a null check.
        /// </summary>
        public static Version FindAssemblyVersion(string assemblyName, string path)
        {
            Logger.Debug($"Trying to gather version form  {assemblyName} in {path}");

            try
            {
                // A match among the loaded assemblies wins, so the directory under path is
                // searched only when nothing loaded matches.
                var assembly = FindAssemblyInAppDomain(assemblyName);
                if (assembly == null)
                {
                    assembly = FindAssemblyInGAC(assemblyName, path);
                }

                return ExtractVersion(assembly);
            }
            catch (Exception e)
            {
                Logger.Error(e, $"Not able to gather FIBU version because of {e.Message}");
                return null;
            }
        }

        private static Version ExtractVersion(Assembly assembly)
        {
            if (assembly == null)
            {
                Logger.Warn($"Not able to load assembly {assembly}");
                return null;
            }

            // Reads attribute data instead of attribute instances. This also works for assemblies
            // loaded with ReflectionOnlyLoad, where attribute objects cannot be created.
            var customAttributeData = assembly.GetCustomAttributesData()
                                              .FirstOrDefault(x => x.AttributeType == typeof(AssemblyFileVersionAttribute));
            if (customAttributeData == null)
            {
                Logger.Warn("No AssemblyFileVersionAttribute found on assembly " + assembly.FullName);
                return null;
            }

            Logger.Debug("Trying to gather version from  assembly  " + assembly.FullName);

            var versionValue = customAttributeData.ConstructorArguments.FirstOrDefault().Value?.ToString();
            if (versionValue == null)
            {
                Logger.Warn("No version found on assembly" + assembly.FullName);
                return null;
            }

            if (!Version.TryParse(versionValue, out var version))
            {
                return null;
            }

            return version;
        }

        private static Assembly FindAssemblyInGAC(string assemblyName, string path)
        {
            byte[] file = FindAssemblyFileInGac(assemblyName, path);
            if (file == null)
            {
                Logger.Warn("No file " + assemblyName + " found in " + path);
                return null;
            }
            Logger.Debug("Trying to load assembly  " + assemblyName);
            var assembly = Assembly.ReflectionOnlyLoad(file);
            return assembly;
        }

        private static Assembly FindAssemblyInAppDomain(string assemblyName)
        {
            // Matches by substring of the full name, so the first loaded assembly whose full name
            // contains the given text is returned.
            var currentAssembly = AppDomain.CurrentDomain.GetAssemblies().FirstOrDefault(assembly => assembly.FullName.Contains(assemblyName));

            return currentAssembly;
        }

        private static byte[] FindAssemblyFileInGac(string name, string path)
        {
            // Searches path and all its subdirectories for exactly name plus ".dll". Zero matches
            // and more than one match both give null, so an ambiguous search never picks a file.
            var files = Directory.GetFiles(path, name + ".dll", SearchOption.AllDirectories);
            Logger.Debug($"Found {files.Length} files in {path} with name {name}");
            if (files.Length != 1)
            {
                return null;
            }

            return File.ReadAllBytes(files[0]);
        }
    }
}
