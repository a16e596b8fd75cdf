using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace AlarmClock.Tests
{
    public class AlarmClockTests : IDisposable
    {
        readonly string db = Path.GetTempFileName();

        public AlarmClockTests()
        {
            // A fresh copy per test keeps inserts and status changes from leaking between tests;
            // overwrite is needed because GetTempFileName already created the file.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "data", "AlarmClock.dat"), db, true);
            DBMLIC.conlic = new SQLiteConnection("data source=" + db + ";Password=<db-password>;");
            // The field is static, so an earlier test's activation would otherwise carry over.
            Form1.licpolicy = null;
        }

        public void Dispose()
        {
            DBMLIC.Main_Close();
            // Releases pooled handles so the delete does not hit a locked file.
            SQLiteConnection.ClearAllPools();
            File.Delete(db);
        }

        // Runs the action while a WinForms timer presses the given button of every message box it shows
        // and closes a main window still open after a second; returns the boxes' captions.
        static List<string> Answering(string button, Action action)
        {
            var captions = new List<string>();
            var timer = new Timer { Interval = 100 };
            int ticks = 0;
            timer.Tick += (s, e) =>
            {
                // Snapshot, because pressing a button closes its box and changes OpenForms.
                foreach (var form in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (form is Form1)
                    {
                        // Ticks are 100 ms apart, so the close comes on the eleventh tick, about
                        // 1.1 s in, and lets Application.Run return.
                        if (++ticks > 10) form.Close();
                        continue;
                    }
                    captions.Add(form.Text);
                    // Button texts may carry a mnemonic ampersand, such as "&OK".
                    form.Controls.OfType<Button>().First(b => b.Text.Replace("&", "") == button).PerformClick();
                }
            };
            timer.Start();
            try { action(); } finally { timer.Dispose(); }
            return captions;
        }

        // Runs the main window as Program.Main does; tells whether it was still open a second later.
        static bool StaysOpen(out List<string> boxes)
        {
            var main = new Form1();
            bool open = false;
            // Only a close while the window is still visible, as the timer's Close is, counts as
            // staying open.
            main.FormClosing += (s, e) => open = main.Visible && e.CloseReason == CloseReason.UserClosing;
            boxes = Answering("OK", () => Application.Run(main));
            return open;
        }

        [Fact]
        public void StartEndsOnUnregisteredDatabase()
        {
            Assert.False(StaysOpen(out var boxes));
            Assert.Empty(boxes);
            Assert.Null(Form1.licpolicy);
        }

        [Fact]
        public void StartStaysOpenAndActivatesRegisteredInstallation()
        {
            DBMLIC.ExecuteMethod("insert into History1 (aid, kfd, tp, KF, Status) values (1, 1000, 'Alarm', 'key', 'New')");
            Assert.True(StaysOpen(out var boxes));
            Assert.Empty(boxes);
            Assert.Equal("alphaplus", Form1.licpolicy);
            Assert.Equal("Active", DBMLIC.SelectMethod("select Status from History1 where aid = 1").Rows[0][0]);
        }

        [Fact]
        public void StartWithNoKfdShowsErrorAndEnds()
        {
            DBMLIC.ExecuteMethod("insert into History1 (aid, tp, KF, Status) values (1, 'Alarm', 'key', 'New')");
            Assert.False(StaysOpen(out var boxes));
            Assert.Equal(new[] { "Error" }, boxes);
            Assert.Null(Form1.licpolicy);
        }

        [Fact]
        public void ExecuteMethodWritesAndSelectMethodReads()
        {
            DBMLIC.ExecuteMethod("insert into History1 (aid, kfd, tp) values (4, 99, 'Alarm')");
            var rows = DBMLIC.SelectMethod("select kfd, tp from History1 where aid = 4").Rows;
            Assert.Equal(1, rows.Count);
            // SQLite returns integer columns as long.
            Assert.Equal(99L, rows[0]["kfd"]);
            Assert.Equal("Alarm", rows[0]["tp"]);
        }

        [Fact]
        public void GetLastIdIsHighestPlusOneOrOne()
        {
            Assert.Equal(1, DBMLIC.GetLastID("History1", "aid"));
            DBMLIC.ExecuteMethod("insert into History1 (aid) values (3)");
            DBMLIC.ExecuteMethod("insert into History1 (aid) values (7)");
            DBMLIC.ExecuteMethod("insert into History1 (aid) values (5)");
            // The highest value 7 plus 1 gives 8, whatever the insert order.
            Assert.Equal(8, DBMLIC.GetLastID("History1", "aid"));
        }

        [Fact]
        public void FailingSqlShowsErrorBox()
        {
            System.Data.DataTable table = null;
            Assert.Equal(new[] { "Error" }, Answering("OK", () => DBMLIC.ExecuteMethod("update Nothing set a = 1")));
            Assert.Equal(new[] { "Error" }, Answering("OK", () => table = DBMLIC.SelectMethod("select * from Nothing")));
            // A failed select still yields an empty table, not null.
            Assert.Equal(0, table.Rows.Count);
        }

        [Fact]
        public void BoxesReturnThePressedButton()
        {
            string answer = null;
            Assert.Equal(new[] { "Confirmation" }, Answering("No", () => answer = DBMLIC.Box_confirm("Delete?")));
            Assert.Equal("No", answer);
            Assert.Equal(new[] { "Information" }, Answering("OK", () => answer = DBMLIC.Box_display("Saved")));
            Assert.Equal("OK", answer);
        }
    }
}
