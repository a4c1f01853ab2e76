/*
 * Reads connection settings from an ini file beside the executable, opens one SqlConnection that
 * lives as long as the form, and fills the three account combo boxes with every memb___id in the
 * configured table. Each tab has a combo box, a numeric text box and an Edit button for one of
 * three point columns, and the tipo value 1, 2 or 3 selects CashColumn, WCashColumn or
 * GCashColumn. Choosing an account loads its current value into the tab's text box through
 * LeerCash, and Edit writes that box back through EditarPoints. Typing in a search box runs
 * BuscarCuentas and then loads the value again. Every handler uses the connection that
 * FrmMain_Load opens.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Diagnostics;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace WCASH_Editor
{
    public partial class FrmMain
    {
        /// <summary>
        /// The control event handlers are attached inside InitializeComponent by the control
        /// property setters. So when TextBox1.Text is set to "0" there, TextBox1_TextChanged
        /// already runs; "0" is numeric, so it does nothing before the connection exists.
        /// </summary>
        public FrmMain()
        {
            this.FormClosing += FrmMain_FormClosing;
            this.Load += FrmMain_Load;
            InitializeComponent();
        }

        [DebuggerNonUserCode]
        protected override void Dispose(bool disposing)
        {
            // The finally block makes base.Dispose run even if disposing the component container
            // throws.
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void CerrarToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ends the whole application through ProjectData.EndApp instead of only closing this
            // form.
            ProjectData.EndApp();
        }

        private void SobreToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Interaction.MsgBox("Credits Editor BETA v2\r\nNorlalio Mu Team", MsgBoxStyle.Information, "Credits Editor");
        }

        private void FrmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close asks for confirmation. Yes closes the shared connection and ends the
            // app; No sets e.Cancel so the form stays open.
            bool yn = Interaction.MsgBox("Serguro de quieres Cerrar el Credits Editor?", MsgBoxStyle.YesNo, "Salir") == MsgBoxResult.Yes;
            if (yn)
            {
                SQLConnection.Close();
                ProjectData.EndApp();
            }
            else
                e.Cancel = true;
        }
        // VARIABLES

        private SqlCommand AccountsCommand;
        /// <summary>
        /// Created and opened once in FrmMain_Load, then reused by every query on the form; nothing
        /// here reopens it.
        /// </summary>
        private SqlConnection SQLConnection;
        private string SQLHost;
        private string SQLUser;
        private string SQLPass;
        private string SQLDB;
        /// <summary>
        /// The column names that tipo 1, 2 and 3 map to in EditarPoints and LeerCash.
        /// </summary>
        private string SQLCashColumn;
        private string SQLWCashColumn;
        private string SQLGCashColumn;
        /// <summary>
        /// Concatenated into the load, update and read statements, while BuscarCuentas queries
        /// MEMB_INFO by name.
        /// </summary>
        private string SqlTable;

        private CIniClass Ini;

        // LOAD DE LA APLICACION

        private void FrmMain_Load(object sender, EventArgs e)
        {
            Ini = new CIniClass();
            // All keys are read from the SQLConnection and SQLInfo sections of the file in the
            // startup directory.
            Ini.Archivo = Path.Combine(Application.StartupPath, "ZalsaRia.ini");
            SQLHost = Ini.LeeIni("SQLConnection", "SQLHost");
            SQLUser = Ini.LeeIni("SQLConnection", "SQLUser");
            SQLPass = Ini.LeeIni("SQLConnection", "SQLPass");
            SQLDB = Ini.LeeIni("SQLConnection", "SQLdbMU");
            SQLCashColumn = Ini.LeeIni("SQLInfo", "CashColumn");
            SQLWCashColumn = Ini.LeeIni("SQLInfo", "WCashColumn");
            SQLGCashColumn = Ini.LeeIni("SQLInfo", "GCashColumn");
            SqlTable = Ini.LeeIni("SQLInfo", "DBTable");

            string SQLQuery = "SELECT memb___id  FROM " + SqlTable;
            // Uses SQL Server authentication with the user and password read from the ini file.
            string ConnectionString = "Data Source=" + SQLHost + ";Initial Catalog=" + SQLDB + ";User Id=" + SQLUser + ";Password=" + SQLPass;
            SQLConnection = new SqlConnection(ConnectionString);
            // A failed Open is caught and not rethrown; the State check below decides whether to
            // continue.
            try
            {
                SQLConnection.Open();
            }
            catch (Exception)
            {
                // told below by the connection's state
            }
            if (SQLConnection.State == ConnectionState.Open)
                ToolStripStatusLabel2.Text = "Conexion al SQL: OK!";
            else
            {
                Interaction.MsgBox("Error en la Conexión al SQL Server!", MsgBoxStyle.Critical, "Error en la Conexion!");
                // Returning here leaves all three combo boxes empty and AccountsCommand
                // unassigned.
                return;
            }

            AccountsCommand = new SqlCommand(SQLQuery, SQLConnection);
            // Each account id goes into all three combo boxes in the same order, so one index
            // means the same account in every tab.
            SqlDataReader QueryAccounts = AccountsCommand.ExecuteReader();
            while (QueryAccounts.Read())
            {
                ComboBox1.Items.Add(QueryAccounts["memb___id"]);
                ComboBox2.Items.Add(QueryAccounts["memb___id"]);
                ComboBox3.Items.Add(QueryAccounts["memb___id"]);
            }
            // The reader must be closed before another command runs, because a SqlConnection
            // allows only one open data reader unless multiple active result sets are enabled.
            QueryAccounts.Close();
            QueryAccounts = null;
        }

        /// <summary>
        /// Tipo selects the column, Cuenta is the account id and Cantidad is the text of the new
        /// value, passed as a parameter. For example, EditarPoints(2, "abc", "500") sets
        /// WCashColumn to "500" on the row where memb___id is "abc".
        /// </summary>
        private void EditarPoints(int Tipo, string Cuenta, string Cantidad)
        {
            string SQLQuery;
            string SQLUpdateCash = "UPDATE " + SqlTable + " SET " + SQLCashColumn + " = @Cantidad where memb___id = @Cuenta";
            string SQLUpdateCash2 = "UPDATE " + SqlTable + " SET " + SQLWCashColumn + " = @Cantidad where memb___id = @Cuenta";
            string SQLUpdateCash3 = "UPDATE " + SqlTable + " SET " + SQLGCashColumn + " = @Cantidad where memb___id = @Cuenta";
            SQLQuery = "1";
            switch (Tipo)
            {
                case 1:
                    {
                        SQLQuery = SQLUpdateCash;
                        break;
                    }

                case 2:
                    {
                        SQLQuery = SQLUpdateCash2;
                        break;
                    }

                case 3:
                    {
                        SQLQuery = SQLUpdateCash3;
                        break;
                    }
            }
            var Query = new SqlCommand(SQLQuery, SQLConnection);
            Query.Parameters.AddWithValue("@Cantidad", Cantidad);
            Query.Parameters.AddWithValue("@Cuenta", Cuenta);
            // The UPDATE runs through ExecuteReader, and RecordsAffected reports how many rows
            // changed; 0 means no row had that memb___id.
            SqlDataReader QueryAccounts = Query.ExecuteReader();
            if (QueryAccounts.RecordsAffected == 0)
            {
                Interaction.MsgBox("Error al Editar los Puntos", MsgBoxStyle.Exclamation, "Error!");
            }
            else
            {
                Interaction.MsgBox("Los puntos se Editaron con Exito", MsgBoxStyle.Information, "Exito!");
                switch (Tipo)
                {
                    case 1:
                        {
                            // The status bar shows the value that was sent, not a value read back
                            // from the table.
                            ToolStripStatusLabel2.Text = "[CashPoints] Cuenta: " + Cuenta + " Tiene:" + Cantidad;
                            break;
                        }

                    case 2:
                        {
                            ToolStripStatusLabel2.Text = "[WCoins] Cuenta: " + Cuenta + " Tiene:" + Cantidad;
                            break;
                        }

                    case 3:
                        {
                            ToolStripStatusLabel2.Text = "[GoblinPoints] Cuenta: " + Cuenta + " Tiene:" + Cantidad;
                            break;
                        }
                }
            }
            // Closed only after the message boxes, which frees the connection for the next
            // command.
            QueryAccounts.Close();
        }

        /// <summary>
        /// tipo selects the column, and Objeto selects the text box to fill: 1 is TextBox1, 2 is
        /// TextBox4, 3 is TextBox6. Writing to that box raises its TextChanged handler, which
        /// checks that the text is numeric.
        /// </summary>
        private void LeerCash(int tipo, string LCuenta, int Objeto)
        {
            string SQLQuery;
            string cashColumn = "";
            switch (tipo)
            {
                case 1:
                    {
                        cashColumn = SQLCashColumn;
                        break;
                    }

                case 2:
                    {
                        cashColumn = SQLWCashColumn;
                        break;
                    }

                case 3:
                    {
                        cashColumn = SQLGCashColumn;
                        break;
                    }
            }
            SqlDataReader QueryAccounts = null;
            try
            {
                SQLQuery = "SELECT " + cashColumn + " from " + SqlTable + " where memb___id = @Cuenta";
                var Query = new SqlCommand(SQLQuery, SQLConnection);
                // A null account is sent as an empty string, which matches no row, so the text box
                // keeps its current text.
                Query.Parameters.AddWithValue("@Cuenta", LCuenta ?? "");
                QueryAccounts = Query.ExecuteReader();
                // Only the first row is used; if no row comes back, the text box is left
                // unchanged.
                if (QueryAccounts.Read())
                {
                    switch (Objeto)
                    {
                        case 1:
                            {
                                TextBox1.Text = Conversions.ToString(QueryAccounts[0]);
                                break;
                            }

                        case 2:
                            {
                                TextBox4.Text = Conversions.ToString(QueryAccounts[0]);
                                break;
                            }

                        case 3:
                            {
                                TextBox6.Text = Conversions.ToString(QueryAccounts[0]);
                                break;
                            }
                    }
                }
                Query.Cancel();
                Query.Dispose();
                QueryAccounts.Close();
                QueryAccounts = null;
            }
            catch (Exception ex)
            {
                // The reader is closed on failure too, so the shared connection can run later
                // commands; the error text is shown to the user.
                QueryAccounts?.Close();
                Interaction.MsgBox("Error al Leer los Puntos\r\n" + ex.Message, MsgBoxStyle.Exclamation, "Error!");
            }
        }


        private void Button1_Click(object sender, EventArgs e)
        {
            // Writes the value in TextBox1 for the account shown in ComboBox1.
            EditarPoints(1, ComboBox1.Text, TextBox1.Text);
        }

        private void ComboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Cuenta = ComboBox1.Text;
            // Picking an account loads its stored value into the same tab's text box.
            LeerCash(1, Cuenta, 1);
        }

        private void Button2_Click(object sender, EventArgs e)
        {
            EditarPoints(2, ComboBox2.Text, TextBox4.Text);
        }

        private void Button3_Click(object sender, EventArgs e)
        {
            EditarPoints(3, ComboBox3.Text, TextBox6.Text);
        }

        private void ComboBox3_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Cuenta = ComboBox3.Text;
            LeerCash(3, Cuenta, 3);
        }

        private void ComboBox2_SelectedIndexChanged(object sender, EventArgs e)
        {
            string Cuenta = ComboBox2.Text;
            LeerCash(2, Cuenta, 2);
        }

        private void BuscarCuentas(int tipo, string Nombre)
        {
            // Looks for an exact id match. The result is loaded into a DataTable and read from
            // memory, because setting SelectedIndex below raises SelectedIndexChanged, which runs
            // LeerCash on the same connection.
            SqlCommand command = new SqlCommand("SELECT memb___id FROM MEMB_INFO WHERE memb___id = @Nombre", SQLConnection);
            command.Parameters.AddWithValue("@Nombre", Nombre ?? "");
            var table = new DataTable();
            table.Load(command.ExecuteReader());
            DataTableReader reader = table.CreateDataReader();
            // index starts at 0 so the first row is handled. FindString returns the first item
            // that starts with the id, or -1; -1 clears the selection, and the index >= 0 check
            // then skips any later rows.
            int index = 0;
            while (reader.Read())
            {
                if (index >= 0)
                {
                    switch (tipo)
                    {
                        case 1:
                            {
                                index = ComboBox1.FindString(reader["memb___id"].ToString());
                                ComboBox1.SelectedIndex = index;
                                break;
                            }

                        case 2:
                            {
                                index = ComboBox2.FindString(reader["memb___id"].ToString());
                                ComboBox2.SelectedIndex = index;
                                break;
                            }

                        case 3:
                            {
                                index = ComboBox1.FindString(reader["memb___id"].ToString());
                                ComboBox3.SelectedIndex = index;
                                break;
                            }
                    }
                    // Shown once for each row handled; when no account matches, no message
                    // appears.
                    Interaction.MsgBox("Cuenta Encontrada!", MsgBoxStyle.Information, "Buscador");
                }
            }
            reader.Close();
        }

        private void TextBox3_TextChanged(object sender, EventArgs e)
        {
            // Runs on every keystroke. Typing "abc" searches for "a", then "ab", then "abc", and
            // only the full id selects the account. The value is then loaded for whatever account
            // ComboBox2 now shows.
            BuscarCuentas(2, TextBox3.Text);
            LeerCash(2, ComboBox2.Text, 2);
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
            BuscarCuentas(1, TextBox2.Text);
            LeerCash(1, ComboBox1.Text, 1);
        }

        private void TextBox5_TextChanged(object sender, EventArgs e)
        {
            BuscarCuentas(3, TextBox5.Text);
            LeerCash(3, ComboBox3.Text, 3);
        }

        private void TextBox6_TextChanged(object sender, EventArgs e)
        {
            // Non-numeric text shows a warning and reloads the stored value from the table.
            if (!Information.IsNumeric(TextBox6.Text))
            {
                Interaction.MsgBox("No Puedes insetar LETRAS", MsgBoxStyle.Exclamation, "ERROR");
                LeerCash(3, ComboBox3.Text, 3);
            }
        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            // An empty box is also non-numeric, so clearing TextBox1 shows the warning and reloads
            // the value for the account in ComboBox1.
            if (!Information.IsNumeric(TextBox1.Text))
            {
                Interaction.MsgBox("No Puedes insetar LETRAS", MsgBoxStyle.Exclamation, "ERROR");
                LeerCash(1, ComboBox1.Text, 1);
            }
        }

        private void TextBox4_TextChanged(object sender, EventArgs e)
        {
            // Same check as TextBox1 and TextBox6, restoring the WCashColumn value for the account
            // in ComboBox2.
            if (!Information.IsNumeric(TextBox4.Text))
            {
                Interaction.MsgBox("No Puedes insetar LETRAS", MsgBoxStyle.Exclamation, "ERROR");
                LeerCash(2, ComboBox2.Text, 2);
            }
        }
    }
}
