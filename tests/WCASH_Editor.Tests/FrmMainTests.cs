/*
 * Runs FrmMain against the server process seeded with two accounts and checks its controls, status
 * text, message boxes and the values stored afterwards. The tests run one at a time, since they
 * share the ini files and the open forms. A 50 ms timer answers every message box with OK and
 * records its caption in boxes, so modal dialogs never stall a test. Most tests show the form in
 * this process and reach a tab's controls through Tab. The first two start the built program under
 * Mono and click it from outside.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WCASH_Editor.Tests
{
    // Each test starts the SQL Server stand-in of stubs/ on its own small data and writes
    // ZalsaRia.ini where the program looks for it: beside the test host (Application.StartupPath)
    // for FrmMain in this process, beside WCASH_Editor.exe for the program run on its own.
    public class FrmMainTests : IDisposable
    {
        /// <summary>
        /// These three arrays are indexed by tab number 1 to 3, with index 0 unused: the column
        /// each tab edits, the name its status text shows, and the seeded balance of the account
        /// zalsa.
        /// </summary>
        static readonly string[] Columns = { null, "Cash", "Coins", "Goblin" };
        static readonly string[] Names = { null, "CashPoints", "WCoins", "GoblinPoints" };
        static readonly string[] Zalsa = { null, "40", "50", "60" };
        /// <summary>
        /// A fresh folder for each test holds the seed script and the database file the server
        /// creates there.
        /// </summary>
        readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        readonly string exeFolder = AppDomain.CurrentDomain.BaseDirectory;
        readonly Process server;
        readonly int port;
        readonly List<string> boxes = new List<string>();
        readonly Timer answerer = new Timer { Interval = 50 };

        public FrmMainTests()
        {
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "data.sql"),
                "CREATE TABLE MEMB_INFO (memb___id TEXT PRIMARY KEY, Cash INT, Coins INT, Goblin INT);" +
                "INSERT INTO MEMB_INFO VALUES ('admin', NULL, 20, 30), ('zalsa', 40, 50, 60);");
            // Binding to port 0 lets the system pick a free port; it is released again so the
            // server can bind it.
            var free = new TcpListener(IPAddress.Loopback, 0);
            free.Start();
            port = ((IPEndPoint)free.LocalEndpoint).Port;
            free.Stop();
            // Five levels up from the test output folder, then into the server's build output, so
            // that project must be built first.
            string stub = Path.Combine(exeFolder, "../../../../../stubs/SqlServer/bin/Debug/net10.0/SqlServer.dll");
            server = Process.Start(new ProcessStartInfo("dotnet", $"\"{stub}\" {port} \"{folder}/mu.db\" \"{folder}/data.sql\"")
                { UseShellExecute = false, RedirectStandardOutput = true });
            // The server prints its first line only after seeding and starting to listen, so
            // reading it keeps the form from connecting too early.
            server.StandardOutput.ReadLine();
            WriteIni("Cash");
            answerer.Tick += (sender, e) =>
            {
                // Boxes are found by the name of their form type; the captions gathered let tests
                // check which boxes appeared and how many.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    boxes.Add(box.Text);
                    // Setting DialogResult on a modal form closes it, so the code that showed the
                    // box goes on as if OK had been pressed.
                    box.DialogResult = DialogResult.OK;
                }
            };
            answerer.Start();
        }

        public void Dispose()
        {
            answerer.Dispose();
            if (!server.HasExited)
                server.Kill();
            File.Delete(Path.Combine(Application.StartupPath, "ZalsaRia.ini"));
            File.Delete(Path.Combine(exeFolder, "ZalsaRia.ini"));
            Directory.Delete(folder, true);
        }

        void WriteIni(string cashColumn)
        {
            // Both places get the same file, and Dispose deletes both.
            foreach (string place in new[] { Application.StartupPath, exeFolder })
                File.WriteAllText(Path.Combine(place, "ZalsaRia.ini"),
                    $"[SQLConnection]\nSQLHost=127.0.0.1,{port}\nSQLUser=sa\nSQLPass=sa\nSQLdbMU=MuOnline\n" +
                    $"[SQLInfo]\nDBTable=MEMB_INFO\nCashColumn={cashColumn}\nWCashColumn=Coins\nGCashColumn=Goblin\n");
        }

        static FrmMain Open()
        {
            var form = new FrmMain();
            form.Show();
            return form;
        }

        /// <summary>
        /// Tab numbers run from 1 to 3 while SelectedIndex counts from 0; each tab has its own
        /// combo box, amount box, edit button and search box.
        /// </summary>
        static (ComboBox list, TextBox amount, Button editar, TextBox buscar) Tab(FrmMain form, int tab)
        {
            form.TabControl1.SelectedIndex = tab - 1;
            return tab == 1 ? (form.ComboBox1, form.TextBox1, form.Button1, form.TextBox2)
                : tab == 2 ? (form.ComboBox2, form.TextBox4, form.Button2, form.TextBox3)
                : (form.ComboBox3, form.TextBox6, form.Button3, form.TextBox5);
        }

        /// <summary>
        /// Reads a value straight from the server, bypassing the form. With no such row,
        /// ExecuteScalar gives null and Convert.ToString turns it into an empty string, which tests
        /// use to show that no row was added.
        /// </summary>
        string Stored(string column, string account)
        {
            using (var connection = new SqlConnection($"Data Source=127.0.0.1,{port};User Id=sa;Password=sa"))
            {
                connection.Open();
                var query = new SqlCommand($"SELECT {column} FROM MEMB_INFO WHERE memb___id = @Cuenta", connection);
                query.Parameters.AddWithValue("@Cuenta", account);
                return Convert.ToString(query.ExecuteScalar());
            }
        }

        // The program run on its own under Mono, driven from outside as a person would: xdotool for
        // the mouse, and a WM_DELETE_WINDOW message for the window's close button.
        const string CloseButton = "import sys; from Xlib import display, protocol, X; d = display.Display(); " +
            "w = d.create_resource_object('window', int(sys.argv[1])); w.send_event(protocol.event.ClientMessage(window=w, " +
            "client_type=d.intern_atom('WM_PROTOCOLS'), data=(32, [d.intern_atom('WM_DELETE_WINDOW'), X.CurrentTime, 0, 0, 0]))); d.flush()";

        /// <summary>
        /// Each tool runs under timeout with a 20-second limit, so a --sync search that never finds
        /// its window cannot hang the test; for a search, the trimmed output is the window id.
        /// </summary>
        static string Run(string file, string arguments)
        {
            var process = Process.Start(new ProcessStartInfo("timeout", $"20 {file} {arguments}") { UseShellExecute = false, RedirectStandardOutput = true });
            string output = process.StandardOutput.ReadToEnd().Trim();
            process.WaitForExit();
            return output;
        }

        void RunProgram(Action<Process, string> drive)
        {
            // The program reads the ini beside WCASH_Editor.exe, which the constructor wrote.
            var program = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(exeFolder, "WCASH_Editor.exe")}\"") { UseShellExecute = false });
            try
            {
                // Waits until the main window is visible and hands its id to the test's actions.
                drive(program, Run("xdotool", "search --sync --onlyvisible --name \"^Credits Editor .Z\""));
            }
            finally
            {
                // The program is killed if a test fails, so it cannot outlive the test.
                if (!program.HasExited)
                    program.Kill();
            }
        }

        [Fact]
        public void MenuCerrar_EndsTheProgram()
        {
            RunProgram((program, window) =>
            {
                // The offsets are fixed inside the window, so the clicks depend on its layout; the
                // half second between them lets the first click take effect.
                Run("xdotool", $"mousemove --window {window} 38 14 click 1 sleep 0.5 mousemove --window {window} 70 39 click 1");
                Assert.True(program.WaitForExit(10000));
            });
        }

        [Fact]
        public void ClosingTheWindow_AsksAndEndsTheProgramOnlyOnYes()
        {
            RunProgram((program, window) =>
            {
                // No comes first: after it the program must still be running three seconds later,
                // and only then can Yes be checked to end it.
                foreach (string answer in new[] { "No", "Yes" })
                {
                    // CloseButton sends the window a WM_DELETE_WINDOW message through python-xlib,
                    // as the title bar's close button would.
                    Run("/usr/bin/python3", $"-c \"{CloseButton}\" {window}");
                    // Waits for the dialog titled exactly Salir before looking for its button.
                    Run("xdotool", "search --sync --onlyvisible --name ^Salir$");
                    string button = Run("xdotool", $"search --sync --onlyvisible --name ^{answer}$");
                    Run("xdotool", $"mousemove --window {button} 5 5 click 1");
                    Assert.Equal(answer == "Yes", program.WaitForExit(3000));
                }
            });
        }

        [Fact]
        public void Start_ConnectsAndListsEveryAccountInTheThreeTabs()
        {
            using (var form = Open())
            {
                foreach (var list in new[] { form.ComboBox1, form.ComboBox2, form.ComboBox3 })
                    Assert.Equal(new object[] { "admin", "zalsa" }, list.Items.Cast<object>());
                Assert.Equal("Conexion al SQL: OK!", form.ToolStripStatusLabel2.Text);
            }
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void Editar_ShowsTheBalanceAndSavesTheAmountTyped(int tab)
        {
            using (var form = Open())
            {
                var (list, amount, editar, _) = Tab(form, tab);
                // Index 1 is zalsa; selecting it loads that tab's balance into the amount box.
                list.SelectedIndex = 1;
                Assert.Equal(Zalsa[tab], amount.Text);
                amount.Text = "777";
                editar.PerformClick();
                // Single also proves that loading the balance raised no box before Exito!.
                Assert.Equal("Exito!", boxes.Single());
                Assert.Equal($"[{Names[tab]}] Cuenta: zalsa Tiene:777", form.ToolStripStatusLabel2.Text);
                Assert.Equal("777", Stored(Columns[tab], "zalsa"));

                // This account does not exist: the save reports Error!, adds no row and leaves
                // zalsa's 777 untouched.
                list.Text = "nadie";
                editar.PerformClick();
                Assert.Equal("Error!", boxes.Last());
                Assert.Equal("", Stored(Columns[tab], "nadie"));
                Assert.Equal("777", Stored(Columns[tab], "zalsa"));
            }
        }

        [Theory, InlineData(1), InlineData(2), InlineData(3)]
        public void BuscarCuenta_SelectsTheAccountFoundAndShowsItsBalance(int tab)
        {
            using (var form = Open())
            {
                var (list, amount, _, buscar) = Tab(form, tab);
                // Setting Text runs the search as the text changes; a match raises the box titled
                // Buscador and selects the account.
                buscar.Text = "zalsa";
                Assert.Equal("Buscador", boxes.Single());
                Assert.Equal("zalsa", list.SelectedItem);
                Assert.Equal(Zalsa[tab], amount.Text);

                // No match raises no second box and keeps the earlier selection.
                buscar.Text = "nadie";
                Assert.Single(boxes);
                Assert.Equal("zalsa", list.SelectedItem);
            }
        }

        /// <summary>
        /// Letters, an empty text, or digits mixed with letters each raise ERROR and put the stored
        /// balance back into the box.
        /// </summary>
        [Theory, InlineData(1, "abc"), InlineData(2, ""), InlineData(3, "12a")]
        public void LettersOrNothing_AreRefusedAndTheStoredAmountComesBack(int tab, string typed)
        {
            using (var form = Open())
            {
                var (list, amount, _, _) = Tab(form, tab);
                list.SelectedIndex = 1;
                amount.Text = typed;
                Assert.Equal("ERROR", boxes.Single());
                Assert.Equal(Zalsa[tab], amount.Text);
            }
        }

        [Fact]
        public void AWrongColumnInTheIni_ShowsNoBalanceAndSaysSo()
        {
            // The ini is rewritten before the form opens, since the form reads it when it starts.
            WriteIni("NoSuchColumn");
            using (var form = Open())
            {
                // The balance query names a column MEMB_INFO lacks, so the server returns an
                // error; the form then shows 0 and one Error! box.
                form.ComboBox1.SelectedIndex = 1;
                Assert.Equal("0", form.TextBox1.Text);
                Assert.Equal("Error!", boxes.Single());
            }
        }

        [Fact]
        public void ABalanceWithNoValue_IsReportedAndTheNextAccountStillShows()
        {
            using (var form = Open())
            {
                // admin's Cash is NULL in the seed, which the form reports with Error!; zalsa's 40
                // must still load afterwards.
                form.ComboBox1.SelectedIndex = 0;
                Assert.Equal("Error!", boxes.Single());
                form.ComboBox1.SelectedIndex = 1;
                Assert.Equal(Zalsa[1], form.TextBox1.Text);
            }
        }

        [Fact]
        public void NoServer_IsReportedAndTheWindowStillOpens()
        {
            // The server is gone before the form opens, so connecting fails; Dispose then skips
            // killing it because HasExited is true.
            server.Kill();
            server.WaitForExit();
            using (var form = Open())
            {
                Assert.Equal("Error en la Conexion!", boxes.Single());
                Assert.True(form.Visible);
                Assert.Empty(form.ComboBox1.Items);
            }
        }

        [Fact]
        public void AyudaSobre_ShowsTheAboutBox()
        {
            using (var form = Open())
            {
                // The about box is recognised by its caption.
                form.SobreToolStripMenuItem.PerformClick();
                Assert.Equal("Credits Editor", boxes.Single());
            }
        }
    }
}
