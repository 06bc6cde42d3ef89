/*
 * Test helpers: Dialogs answers each modal form the code under test opens and logs its caption and
 * preview page count, Ui reaches private controls and handlers by reflection, and DatabaseTest
 * gives each test a new SQLite file and working folder. The connection string, the currency and
 * the current directory are process-wide, so the assembly attribute runs tests one at a time.
 * Tests open Dialogs before the screen so that boxes shown by a constructor are caught too.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GC_Application;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Answers the modal boxes that the code under test shows, and records their captions.
sealed class Dialogs : IDisposable
{
    public readonly List<string> Captions = new List<string>();
    public readonly List<Form> Forms = new List<Form>();
    public readonly List<int> PreviewPages = new List<int>();
    /// <summary>
    /// A Windows Forms timer ticks on its own thread only inside a message loop. The modal loop of
    /// a box shown by the code under test is such a loop, so the tick can close the box that is
    /// blocking the test.
    /// </summary>
    private readonly Timer timer = new Timer { Interval = 50 };
    private readonly DialogResult answer;

    public Dialogs(DialogResult answer = DialogResult.Yes)
    {
        this.answer = answer;
        timer.Tick += (s, e) =>
        {
            // Each form is handled once, even if it is still listed at a later tick.
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !Forms.Contains(f)).ToList())
            {
                Forms.Add(form);
                Captions.Add(form.Text);
                if (form is PrintPreviewDialog preview)
                {
                    // Printing into an off-screen controller counts the pages the preview would
                    // show.
                    PreviewPrintController pages = new PreviewPrintController();
                    preview.Document.PrintController = pages;
                    preview.Document.Print();
                    PreviewPages.Add(pages.GetPreviewPageInfo().Length);
                }
                // Setting DialogResult ends the form's modal loop with that answer, which is Yes
                // unless the constructor was given another.
                form.DialogResult = answer;
            }
        };
        timer.Start();
    }

    public void Dispose()
    {
        timer.Dispose();
    }
}

static class Ui
{
    public static T Get<T>(object owner, string field)
    {
        // A missing field makes GetField return null, and this line then throws
        // NullReferenceException.
        return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
    }

    public static object Call(object owner, string method, params object[] args)
    {
        return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(owner, args);
    }

    public static void Click(object owner, string handler)
    {
        Call(owner, handler, owner, EventArgs.Empty);
    }
}

// A fresh database made from the program's schema, and a working folder of its own, for each test.
public abstract class DatabaseTest : IDisposable
{
    protected readonly string folder = Path.Combine(Path.GetTempPath(), "gc-" + Guid.NewGuid().ToString("N"));
    private readonly string before = Environment.CurrentDirectory;

    protected DatabaseTest()
    {
        Directory.CreateDirectory(folder);
        // Files written by relative path, such as Book1.csv, land here.
        Environment.CurrentDirectory = folder;
        Program.conString = "Data Source=" + Path.Combine(folder, "test.db");
        Program.CreateDatabase();
        HomeCaisse.devise = "GNF";
    }

    // Products and invoices as the till would have put them in.
    protected void Sales()
    {
        string year = DateTime.Now.ToString("yyyy");
        Scalar("insert into Produits(code_barre,nom_pro,nom_cat,prix_achat,prix_vente,stock,stock_alert,cat_id,total) values"
            + "('111','Riz','Alimentation',10,12,10,2,1,100),('222','Sucre','Alimentation',2,3,10,2,1,20)");
        // @p0 sets the year column to the current year while the date text stays fixed. Amounts
        // and profits are comma-decimal text: the four amounts add to 93.5 and the profits to 19.
        Scalar("insert into Factures values ('2026-12-01','10:00','Riz',1,3,'30,50','6,00',0,@p0,'December',12),"
            + "('2026-12-01','10:00','Riz',1,2,'20,00','4,00',0,@p0,'December',12),"
            + "('2026-12-05','11:00','Sucre',2,1,'3,00','1,00',0,@p0,'December',12),"
            + "('2026-11-20','09:00','Riz',1,4,'40,00','8,00',0,@p0,'November',11)", year);
    }

    protected object Scalar(string sql, params object[] values)
    {
        using (SQLiteConnection conn = new SQLiteConnection(Program.conString))
        {
            conn.Open();
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            // count(*) returns long, hence 1L in the asserts.
            return command.ExecuteScalar();
        }
    }

    public void Dispose()
    {
        // The folder must stop being current, and the pooled connections holding test.db must
        // close, before Directory.Delete can remove them.
        Environment.CurrentDirectory = before;
        SQLiteConnection.ClearAllPools();
        Directory.Delete(folder, true);
    }
}
