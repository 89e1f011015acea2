/*
 * Shows a message with yes and no buttons and records in YesBtnSelected which button closed the
 * window; closing it any other way leaves the field false.
 */
using System.Windows;
using System.Windows.Controls;

namespace PelviVia.AutoUpdater.UI
{
    /// <summary>
    /// AlertWin.xaml 的交互逻辑
    /// </summary>
    public partial class AlertWin : WindowBase
    {
        public bool YesBtnSelected = false;

        public AlertWin(string msg)
        {
            this.InitializeComponent();
            // The button labels, the message text and the click handlers are all set on Loaded
            // rather than in the constructor body.
            this.Loaded += (sl, el) =>
            {
                this.YesButton.Content = "是";
                this.NoButton.Content = "否";
                this.txtMsg.Text = msg;


                this.YesButton.Click += (sender,e)=> {
                    this.YesBtnSelected = true;
                    this.Close();
                };

                this.NoButton.Click += (sender, e) =>
                {
                    this.YesBtnSelected = false;
                    this.Close();
                };
            };
        }
    }
}
