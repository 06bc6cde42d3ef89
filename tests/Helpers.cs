using System;
using System.Collections.Generic;
using System.Data.SQLite;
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
    private readonly Timer timer = new Timer { Interval = 50 };
    private readonly DialogResult answer;

    public Dialogs(DialogResult answer = DialogResult.Yes)
    {
        this.answer = answer;
        timer.Tick += (s, e) =>
        {
            foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal && !Forms.Contains(f)).ToList())
            {
                Forms.Add(form);
                Captions.Add(form.Text);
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

// A fresh database made from the program's schema, for each test class.
public abstract class DatabaseTest : IDisposable
{
    protected readonly string file = Path.Combine(Path.GetTempPath(), "gc-" + Guid.NewGuid().ToString("N") + ".db");

    protected DatabaseTest()
    {
        Program.conString = "Data Source=" + file;
        Program.CreateDatabase();
        HomeCaisse.devise = "GNF";
    }

    protected object Scalar(string sql, params object[] values)
    {
        using (SQLiteConnection conn = new SQLiteConnection(Program.conString))
        {
            conn.Open();
            SQLiteCommand command = new SQLiteCommand(sql, conn);
            for (int i = 0; i < values.Length; i++)
                command.Parameters.AddWithValue("@p" + i, values[i]);
            return command.ExecuteScalar();
        }
    }

    public void Dispose()
    {
        SQLiteConnection.ClearAllPools();
        File.Delete(file);
    }
}
