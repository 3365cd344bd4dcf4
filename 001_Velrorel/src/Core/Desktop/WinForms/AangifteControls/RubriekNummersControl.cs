/*
 * Grey, centered, clickable label that shows one or more numbers; pressing the mouse on it opens
 * literature for the first number. With the Dutch language setting it opens a
 * LiteratuurLinkViewModel dialog with ShowBelastingAlmanak off. Otherwise it calls
 * LiteratuurLinks.BelastingAlmanak directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NLog;
using Velrorel.Core.Desktop.WinForms.ViewModels;
using Velrorel.MvvmFramework;
using WelmeNex.Velrorel.Utility;
using LiteratuurLinks = WelmeNex.Velrorel.Utility.LiteratuurLinks;

// ReSharper disable once CheckNamespace
namespace Velrorel.Core.Desktop.WinForms.AangifteControls
{
    public class RubriekNummersControl : Label
    {
        private static readonly Logger Logger = LogManager.GetCurrentClassLogger();

        public RubriekNummersControl(string nummers)
        {
            AutoSize = false;
            BackColor = Color.LightGray;
            TextAlign = ContentAlignment.MiddleCenter;
            BorderStyle = BorderStyle.FixedSingle;
            Cursor = Cursors.Hand;
            Text = nummers;
            MouseDown += (sender, args) => ShowLexfin();
        }

        /// <summary>
        /// Unlike the other constructor, this applies none of the styling or text and only attaches
        /// the mouse handler.
        /// </summary>
        public RubriekNummersControl()
        {
            MouseDown += (sender, args) => ShowLexfin();
        }

        void ShowLexfin()
        {
            try
            {
                // Only the text before the first space counts, so "1234 56" gives 1234. Empty or
                // non-numeric text throws here and ends in the log entry below, and nothing is
                // shown.
                var num = int.Parse(Text.Split(' ')[0]);

                if (Settings.Default.language.Value == Languages.Dutch)
                {
                    var viewModel = new LiteratuurLinkViewModel(num.ToString(), true) { ShowBelastingAlmanak = false };
                    MvvmWindowManager.ShowDialog(ViewModelBinder.CreateViewAndBind(viewModel));
                }
                else
                {
                    LiteratuurLinks.BelastingAlmanak.LinkToBelastingAlmanak(num.ToString());
                }
            }
            catch (Exception exc)
            {
                Logger.InfoException("Error tonen Lexfin", exc);
            }
        }
    }
}
