/*
 * Helpers for reading and extracting embedded resources, detecting design time, building file
 * URIs, and serializing objects into JavaScript literal text. The report component uses
 * IsInDesignMode to decide whether to extract its viewer files, and ExtractResourceFile to write
 * them. JsSify handles primitives, strings, colours, points and string arrays directly, and walks
 * the public properties of any other object, calling itself for list and array items.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Reflection;
using System.Web;
using System.Windows.Forms;

namespace Bunifu.Reports
{
    public static class Common
    {
        /// <summary>
        /// Resources are matched by name suffix, so "a.txt" also matches "xa.txt". The first match
        /// is read as text; if none match, it throws.
        /// </summary>
        public static string ReadResourceFile(string filename)
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();

            foreach (var resource in _assembly.GetManifestResourceNames())
            {
                if (resource.EndsWith(filename))
                {
                    using (var stream = _assembly.GetManifestResourceStream(resource))
                    {
                        using (var reader = new System.IO.StreamReader(stream))
                        {
                            return reader.ReadToEnd();
                        }
                    }
                }
            }
            throw new Exception($"{filename} name not found");
        }

        public static bool IsInDesignMode()
        {
            if (Application.ExecutablePath.IndexOf("devenv.exe", StringComparison.OrdinalIgnoreCase) > -1)
                return true;
            return false;
        }


        public static Uri FileToURL(string tempFile)
        {
            return new Uri("file:///" + tempFile.Replace("\\", "/"));
        }

        /// <summary>
        /// Unlike ReadResourceFile, this does not stop at the first match. Each resource whose name
        /// ends with filename is written to targetFile with FileMode.Create, so the last match
        /// wins. If nothing matches, no file is created and no error is raised.
        /// </summary>
        internal static void ExtractResourceFile(string filename, string targetFile)
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();

            foreach (var resource in _assembly.GetManifestResourceNames())
            {
                if (resource.EndsWith(filename))
                {
                    using (var stream = _assembly.GetManifestResourceStream(resource))
                    {
                        using (var s = new System.IO.FileStream(targetFile, System.IO.FileMode.Create, System.IO.FileAccess.Write))
                        {
                            stream.CopyTo(s);
                        }
                    }
                }
            }
        }


        #region InternalCode
        /// <summary>
        /// Returns a new GUID in the default hyphenated 36-character form.
        /// </summary>
        public static string GenerateGuid()
        {
            return System.Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Scales alpha to 0–1 with one decimal place and an invariant culture: A=128 gives "0.5"
        /// and A=255 gives "1.0".
        /// </summary>
        public static string GetAlfa(Color color)
        {
            return ((decimal)color.A * 1 / 255).ToString("N1", CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// For example, opaque red gives "rgba(255,0,0,1.0)".
        /// </summary>
        public static String GetJsColor(Color color)
        {
            if (color.A == 255)
            {
                return string.Format("rgba({0},{1},{2},{3})", color.R, color.G, color.B, GetAlfa(color));
            }
            else
            {
                return string.Format("rgba({0},{1},{2},{3})", color.R, color.G, color.B, GetAlfa(color));
            }
        }

        /// <summary>
        /// Null gives an empty string, doubles use the invariant culture, booleans are lower-cased,
        /// and strings are quoted and escaped by JavaScriptStringEncode. A string array becomes
        /// comma-separated items after a newline, without brackets, and PointF becomes an object
        /// with single-quoted keys.
        /// </summary>
        public static String JsSify(Object CSitem)
        {
            if (CSitem == null)
            {
                return "";
            }
            if (CSitem.GetType() == typeof(System.Double) || CSitem.GetType() == typeof(System.Boolean))
            {
                return CSitem is Boolean ? CSitem.ToString().ToLower() : ((Double)CSitem).ToString(CultureInfo.InvariantCulture);
            }
            else if (CSitem.GetType() == typeof(String))
            {
                return HttpUtility.JavaScriptStringEncode((String)CSitem, true);
            }
            else if (CSitem.GetType() == typeof(System.Int32) || CSitem.GetType() == typeof(System.Double))
            {
                return String.Format("{0}", CSitem);
            }
            else if (CSitem.GetType() == typeof(System.Drawing.Color))
            {
                return String.Format("\"rgba({0},{1},{2},{3})\"", ((Color)CSitem).R, ((Color)CSitem).G, ((Color)CSitem).B, GetAlfa((Color)CSitem));
            }
            else if (CSitem.GetType() == typeof(System.String[]))
            {
                int index = 0;
                string json = "\n  ";
                foreach (var item in ((String[])CSitem))
                {
                    json += JsSify(item);
                    if (index < ((String[])CSitem).Length - 1)
                    {
                        json += ", ";
                    }
                    index++;
                }
                json = json ?? "";
                return json;
            }
            else if (CSitem.GetType() == typeof(System.Drawing.PointF))
            {
                return "\n { 'x':" + ((PointF)CSitem).X.ToString(CultureInfo.InvariantCulture) + ",'y': " + ((PointF)CSitem).Y.ToString(CultureInfo.InvariantCulture) + "  }";
            }
            else
            {
                // Any other type is written as an object from its public properties. Names have
                // their first letter lower-cased, and each entry ends with a comma. Null values,
                // types not listed below, zero ints, empty strings and Color.Empty are omitted.
                string json = "{";
                foreach (var property in CSitem.GetType().GetProperties())
                {
                    var propName = ToJsSyntax(property.Name);
                    var propValue = property.GetValue(CSitem, null);
                    var proplast = ",";

                    if (propValue != null)
                    {
                        // Lists and arrays are written as bracketed, comma-separated items, each
                        // serialized by a recursive call.
                        if (propValue.GetType() == typeof(System.Collections.Generic.List<Double>))
                        {
                            int index = 0;
                            json += "\n  \"" + propName + "\": [";
                            foreach (var item in (System.Collections.Generic.List<Double>)propValue)
                            {
                                json += JsSify(item);
                                if (index < ((System.Collections.Generic.List<Double>)propValue).Count - 1)
                                {
                                    json += ", ";
                                }
                                index++;
                            }
                            json += "]" + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.Collections.Generic.List<Boolean>))
                        {
                            int index = 0;
                            json += "\n  \"" + propName + "\": [";
                            foreach (var item in (System.Collections.Generic.List<Boolean>)propValue)
                            {
                                json += JsSify(item);
                                if (index < ((System.Collections.Generic.List<Boolean>)propValue).Count - 1)
                                {
                                    json += ", ";
                                }
                                index++;
                            }
                            json += "]" + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.Collections.Generic.List<String>))
                        {
                            int index = 0;
                            json += "\n  \"" + propName + "\": [";
                            foreach (var item in (System.Collections.Generic.List<String>)propValue)
                            {
                                json += JsSify(item);
                                if (index < ((System.Collections.Generic.List<String>)propValue).Count - 1)
                                {
                                    json += ", ";
                                }
                                index++;
                            }
                            json += "]" + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.Drawing.PointF[]))
                        {
                            int index = 0;
                            json += "\n  \"" + propName + "\": [";
                            foreach (var item in (System.Drawing.PointF[])propValue)
                            {
                                json += JsSify(item);
                                if (index < ((System.Drawing.PointF[])propValue).Length - 1)
                                {
                                    json += ", ";
                                }
                                index++;
                            }
                            json += "]" + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.String[]))
                        {
                            int index = 0;
                            json += "\n  \"" + propName + "\": [";
                            foreach (var item in (System.String[])propValue)
                            {
                                json += JsSify(item);
                                if (index < ((System.String[])propValue).Length - 1)
                                {
                                    json += ", ";
                                }
                                index++;
                            }
                            json += "]" + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.Double[]))
                        {
                            int index = 0;
                            json += "\n  " + propName + ": [";
                            foreach (var item in (System.Double[])propValue)
                            {
                                json += JsSify(item);
                                if (index < ((System.Double[])propValue).Length - 1)
                                {
                                    json += ", ";
                                }
                                index++;
                            }
                            json += "]" + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.Collections.Generic.List<Color>))
                        {
                            // A one-element colour list is written as a single rgba string, not an
                            // array; for example, "borderColor":"rgba(0,0,0,1.0)".
                            if (((System.Collections.Generic.List<Color>)propValue).Count == 1)
                            {
                                json += "\n  \"" + propName + "\":" + JsSify(((System.Collections.Generic.List<Color>)propValue)[0]) + ",";
                            }
                            else
                            {
                                int index = 0;
                                json += "\n  \"" + propName + "\": [";
                                foreach (var item in (System.Collections.Generic.List<Color>)propValue)
                                {
                                    json += JsSify(item);
                                    if (index < ((System.Collections.Generic.List<Color>)propValue).Count - 1)
                                    {
                                        json += ", ";
                                    }
                                    index++;
                                }
                                json += "]" + proplast;
                            }
                        }
                        else if (propValue.GetType() == typeof(System.Int32) && (int)propValue != 0)
                        {
                            json += "\n  \"" + propName + "\": " + propValue + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.String) && ((String)propValue).Length > 0)
                        {
                            json += "\n  \"" + propName + "\": " + HttpUtility.JavaScriptStringEncode((String)propValue, true) + proplast;
                        }
                        else if (propValue.GetType().IsEnum)
                        {
                            if (propValue.ToString().ToLower().Trim() == "true" || propValue.ToString().ToLower().Trim() == "false")
                            {
                                json += "\n  \"" + propName + "\": " + ToJsSyntax(propValue.ToString()) + proplast;
                            }
                            else
                            {
                                json += "\n  \"" + propName + "\": \"" + ToJsSyntax(propValue.ToString()) + "\"" + proplast;
                            }
                        }
                        else if (propValue.GetType() == typeof(System.Boolean))
                        {
                            json += "\n  \"" + propName + "\": " + propValue.ToString().ToLower() + proplast;
                        }
                        else if (propValue.GetType() == typeof(System.Drawing.Color) && (Color)propValue != System.Drawing.Color.Empty)
                        {
                            json += "\n  \"" + propName + "\": \"rgba(" + ((Color)propValue).R + "," + ((Color)propValue).G + "," + ((Color)propValue).B + "," + GetAlfa((Color)propValue) + ")\"" + proplast;
                        }
                    }
                }

                // Removes the comma left by the last entry. An object with no emitted properties
                // becomes "{" followed by a newline and "}".
                if (json.EndsWith(","))
                {
                    json = json.Substring(0, json.Length - 1);
                }
                return json + "\n}";
            }
        }

        /// <summary>
        /// Lower-cases only the first character. An empty string throws, because Substring(0, 1)
        /// needs at least one character.
        /// </summary>
        private static String ToJsSyntax(String item)
        {
            return item.Substring(0, 1).ToLower() + item.Substring(1);
        }
        #endregion
    }
}
