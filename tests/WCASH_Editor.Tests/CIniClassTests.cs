/*
 * Tests LeeIni on a temporary file. With the file gone it returns an empty string. Once the file
 * is written, it takes the value only from the asked section, ignoring case, spaces around names
 * and values, and comment lines, and it returns empty for a missing key or section.
 */
using System.IO;
using Xunit;

namespace WCASH_Editor.Tests
{
    public class CIniClassTests
    {
        [Fact]
        public void LeeIni_GivesTheValueOfItsOwnSectionAndEmptyForWhatIsMissing()
        {
            var ini = new CIniClass { Archivo = Path.GetTempFileName() };
            File.Delete(ini.Archivo);
            Assert.Equal("", ini.LeeIni("SQLConnection", "SQLHost"));

            File.WriteAllText(ini.Archivo, "[SQLInfo]\nSQLHost=wrong\n\n[ SQLConnection ]\n; comment\n sqlhost = 127.0.0.1,1433 \n");
            Assert.Equal("127.0.0.1,1433", ini.LeeIni("SQLConnection", "SQLHost"));
            Assert.Equal("", ini.LeeIni("SQLConnection", "SQLUser"));
            Assert.Equal("", ini.LeeIni("SQLdb", "SQLHost"));
            File.Delete(ini.Archivo);
        }
    }
}
