using System;
using System.IO;

namespace WCASH_Editor
{
    public class CIniClass
    {
        public string Archivo { get; set; }

        // Lee el valor de Clave en la Seccion del archivo INI; vacio si falta el archivo, la seccion o la clave.
        public string LeeIni(string Seccion, string Clave)
        {
            if (!File.Exists(Archivo))
                return "";
            string actual = null;
            foreach (string linea in File.ReadAllLines(Archivo))
            {
                string l = linea.Trim();
                if (l.StartsWith("[") && l.EndsWith("]"))
                    actual = l.Substring(1, l.Length - 2).Trim();
                else if (string.Equals(actual, Seccion, StringComparison.OrdinalIgnoreCase) && l.Contains("="))
                {
                    int igual = l.IndexOf('=');
                    if (string.Equals(l.Substring(0, igual).Trim(), Clave, StringComparison.OrdinalIgnoreCase))
                        return l.Substring(igual + 1).Trim();
                }
            }
            return "";
        }
    }
}
