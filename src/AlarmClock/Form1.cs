using System;
using System.Windows.Forms;

namespace AlarmClock
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Stays null until the license check accepts a registered row.
        /// </summary>
        public static string licpolicy;

        public Form1()
        {
            InitializeComponent();
        }

        private void Form1_Load(object sender, EventArgs e)
        {
            // Tests expect the window to end here when History1 has no usable row.
            DBMLIC.chklc();
        }
    }
}
