/*
 * Helpers of the Viewgen plugins: path forms for the FO processor, temporary files, the logging
 * target, the assembly version and the XML -> XSL-FO -> PDF run of a report.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml;
using System.Xml.Xsl;

namespace Brirelio.Elm.Viewgen.Shared
{
    public static class Utils
    {
        public static string BackslashToSlash(string path)
        {
            return path?.Replace('\\', '/');
        }

        public static string SlashToBackslash(string path)
        {
            return path?.Replace('/', '\\');
        }

        public static bool IsPathRelativ(string path)
        {
            return !Path.IsPathRooted(path) && !(path.Length > 1 && path[1] == ':');
        }

        /// <summary>The FO processor takes paths with forward slashes only.</summary>
        public static string FilePathForFop21(string path)
        {
            return BackslashToSlash(path);
        }

        /// <summary>Writes the stream to a new uniquely named file in tempDir and returns its path.</summary>
        public static string WriteStreamToTemporaryFile(Stream stream, string tempDir)
        {
            if (stream == null)
                throw new FileNotFoundException("Resource not found");

            Directory.CreateDirectory(tempDir);
            var path = Path.Combine(tempDir, "vg" + Guid.NewGuid().ToString("N") + ".tmp");
            using (var file = File.Create(path))
            {
                stream.CopyTo(file);
            }
            stream.Dispose();
            return path;
        }

        /// <summary>Deletes what is left in the default Viewgen temp directory; files in use stay.</summary>
        public static void TryToDeleteTempFiles()
        {
            var dir = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + Constants.VIEWGEN_TEMP_DIR;
            if (Directory.Exists(dir))
                TryToDeleteTempFiles(new List<string>(Directory.GetFiles(dir)));
        }

        public static void TryToDeleteTempFiles(List<string> files)
        {
            foreach (var file in files)
            {
                try
                {
                    if (File.Exists(file))
                        File.Delete(file);
                }
                catch (IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }
            }
        }

        public static string GetVersionFromAssembly(Assembly assembly)
        {
            return assembly.GetName().Version.ToString();
        }

        /// <summary>First element below node (any depth) with that local name, or null.</summary>
        public static XmlNode GetNodeByNodeName(this XmlNode node, string localName)
        {
            return node?.SelectSingleNode(".//*[local-name()='" + localName + "']");
        }

        /// <summary>First child element of node with that local name, or null.</summary>
        public static XmlNode GetChildNodeByName(this XmlNode node, string localName)
        {
            return node?.SelectSingleNode("*[local-name()='" + localName + "']");
        }

        /// <summary>The child elements of node with that local name.</summary>
        public static List<XmlNode> GetChildNodesByName(this XmlNode node, string localName)
        {
            var nodes = new List<XmlNode>();
            if (node != null)
                foreach (XmlNode child in node.SelectNodes("*[local-name()='" + localName + "']"))
                    nodes.Add(child);
            return nodes;
        }

        /// <summary>The text of node; empty for a missing node.</summary>
        public static string GetTextContentOfNode(this XmlNode node)
        {
            return node?.InnerText ?? string.Empty;
        }

        /// <summary>The given writer, or the console when there is none.</summary>
        public static TextWriter GetLoggingObject(TextWriter logger)
        {
            return logger ?? Console.Out;
        }

        /// <summary>
        /// Transforms info.Xml with the stylesheet info.XslPath (parameters from info.Arguments;
        /// included documents from info.IncludedDocsList or info.Resolver) into XSL-FO, keeps it
        /// as foStr.xml in info.TempDir and renders it as PDF into output.
        /// </summary>
        public static void XmlToPdf(XmlToPdfInfo info, Stream output, TextWriter logger)
        {
            var resolver = new IncludedDocsResolver(info.Resolver, info.IncludedDocsList);
            var xslt = new XslCompiledTransform();
            xslt.Load(info.XslPath, new XsltSettings(true, false), resolver);

            var arguments = new XsltArgumentList();
            if (info.Arguments != null)
            {
                foreach (DictionaryEntry entry in info.Arguments)
                    arguments.AddParam((string)entry.Key, string.Empty, entry.Value ?? string.Empty);
            }

            var fo = new XmlDocument();
            using (var input = XmlReader.Create(new StringReader(info.Xml)))
            using (var writer = fo.CreateNavigator().AppendChild())
            {
                xslt.Transform(input, arguments, writer, resolver);
            }
            if (!string.IsNullOrEmpty(info.TempDir))
            {
                Directory.CreateDirectory(info.TempDir);
                fo.Save(info.TempDir + Constants.TEMP_FOSTR);
            }

            GetLoggingObject(logger).WriteLine("Rendering PDF", LogLevel.INFO);
            FoPdfRenderer.Render(fo, output);
        }

        /// <summary>Looks up the documents a stylesheet includes by name, then the plugin resources.</summary>
        private class IncludedDocsResolver : XmlUrlResolver
        {
            private readonly XmlResourceResolver _resources;
            private readonly SortedList _included;

            public IncludedDocsResolver(XmlResourceResolver resources, SortedList included)
            {
                _resources = resources;
                _included = included;
            }

            public override object GetEntity(Uri absoluteUri, string role, Type ofObjectToReturn)
            {
                var name = Path.GetFileName(absoluteUri.AbsolutePath);
                if (!File.Exists(absoluteUri.AbsolutePath) && _included != null && _resources != null && _included.ContainsKey(name))
                {
                    var stream = _resources.GetManifestResourceStream((string)_included[name]);
                    if (stream != null)
                        return stream;
                }
                if (!File.Exists(absoluteUri.AbsolutePath) && _resources != null)
                    return _resources.GetEntity(absoluteUri, role, ofObjectToReturn);
                return base.GetEntity(absoluteUri, role, ofObjectToReturn);
            }
        }
    }
}
