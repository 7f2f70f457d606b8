/*
 * Checks two shared helpers: the sign of the day comparison and the list picker. Select shows a
 * modal window and returns only after it closes. For that reason, a timer started beforehand reads
 * the rows and clicks OK from inside the window's message loop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QuabeLor;
using QuabeLor.Forms.NewForms;
using Xunit;

namespace Porteiro.Tests
{
    public class SharedLibraryTests
    {
        [Theory]
        [InlineData(-1, 1)]
        [InlineData(0, 0)]
        [InlineData(1, -1)]
        public void DatesIsAboveZeroOnlyWhenTheFirstDayIsBeforeTheSecond(int days, int sign)
        {
            // The first argument loses its time of day but the second keeps 14:30. So the 0 case
            // also shows that the comparison counts days only, since midnight against 14:30 on the
            // same day gives 0.
            DateTime now = new DateTime(2024, 5, 10, 14, 30, 0);
            Assert.Equal(sign, Math.Sign(MioCompare.Dates(now.Date.AddDays(days), now)));
        }

        public class Pessoa
        {
            public string Nome { get; set; }
        }

        public class lvPessoas : ListViewer
        {
            /// <summary>
            /// The column is added after the base binding has run, and it binds the Nome property
            /// under the header Nome.
            /// </summary>
            protected override void DataBind()
            {
                base.DataBind();
                AddColumn("Nome", "Nome", 100);
            }
        }

        [Fact]
        public void ListViewerShowsOneRowPerObjectAndReturnsThePickedOne()
        {
            List<Pessoa> pessoas = new List<Pessoa> { new Pessoa { Nome = "Ana" }, new Pessoa { Nome = "Rui" }, new Pessoa { Nome = "Eva" } };
            List<string> nomes = new List<string>();
            // The timer fires on the UI thread, so it runs inside the modal loop that Select
            // starts, 200 ms after starting.
            Timer timer = new Timer { Interval = 200 };
            timer.Tick += (s, e) =>
            {
                // It is stopped first so the handler runs once, even if the dialog is still
                // closing when the next interval passes.
                timer.Stop();
                // The newest open form is the picker.
                Form form = Application.OpenForms.Cast<Form>().Last();
                DataGridView grid = form.Controls[0].Controls.OfType<DataGridView>().Single();
                foreach (DataGridViewRow row in grid.Rows)
                    nomes.Add((string)row.Cells[0].FormattedValue);
                // Row 1 is picked by moving the current cell, so Select must return the second
                // object itself.
                grid.CurrentCell = grid.Rows[1].Cells[0];
                // Clicking the button whose DialogResult is OK closes the dialog and lets Select
                // return.
                form.Controls[0].Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<Button>()
                    .Single(b => b.DialogResult == DialogResult.OK).PerformClick();
            };
            timer.Start();
            Pessoa escolhida = ListViewer.Select<lvPessoas, Pessoa>(pessoas, "Pessoas");
            // Rows appear in the order of the list.
            Assert.Equal(new[] { "Ana", "Rui", "Eva" }, nomes);
            Assert.Same(pessoas[1], escolhida);
        }
    }
}
