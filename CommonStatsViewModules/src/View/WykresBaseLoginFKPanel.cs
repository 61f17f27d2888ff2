using System;
using System.Windows.Forms;
using Common.Core.View;
using Common.FK.Core;
using Common.UI;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using Meltalix.Data.Interfaces;

namespace Common.Stats.View
{
    /// <summary>
    /// Okno modułu statystyk, który czyta dane z programu Fk biura: logowanie (LoginFK) i wylogowanie na wstążce,
    /// program Fk (program) i jego statystyki (statsFk_item) po zalogowaniu. Zamknięcie okna wylogowuje.
    /// </summary>
    public class WykresBaseLoginFKPanel : WykresBasePanel
    {
        private BarButtonItem zalogujItem;
        private BarButtonItem wylogujItem;

        /// <summary>Zalogowany program Fk; null przed zalogowaniem.</summary>
        protected IProgramFKClass program;

        /// <summary>Statystyki programu Fk; ustawiane przy logowaniu.</summary>
        protected IStatsFk statsFk_item;

        public override void CreateMenu(string name)
        {
            base.CreateMenu(name);
            RibbonPageGroup group = CreateGroup("Program Fk");
            zalogujItem = CreateButtonItem("Zaloguj", group, -1, (s, e) => LoginFK(), false, -1);
            wylogujItem = CreateButtonItem("Wyloguj", group, -1, (s, e) => LogOut(), false, -1);
            UpdateLoginItems();
        }

        /// <summary>Logowanie do programu Fk biura (okno logowania programu Fk); po udanym woła LoginSuccess().</summary>
        protected bool LoginFK()
        {
            try
            {
                var fk = LoginFkCore.LoginFirm(Context, null);
                if (fk == null)
                {
                    return false;
                }
                if (program != null)
                {
                    LogOut();
                }
                program = fk;
                statsFk_item = StatsMain.InitStats(program);
                UpdateLoginItems();
                LoginSuccess();
                return true;
            }
            catch (Exception ex)
            {
                Context?.CloseWaiter();
                CommonDialogs.MessageBoxError(ex);
                return false;
            }
        }

        /// <summary>Wołane po udanym zalogowaniu do programu Fk.</summary>
        protected virtual void LoginSuccess()
        {
            ribbonStatusBar.Items.Clear();
            ribbonStatusBar.Items.Add("Program Fk: zalogowano");
        }

        /// <summary>Wylogowanie z programu Fk.</summary>
        protected virtual void LogOut()
        {
            program?.Wyloguj();
            program = null;
            statsFk_item = null;
            ribbonStatusBar.Items.Clear();
            UpdateLoginItems();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            program?.Wyloguj();
            program = null;
            base.OnFormClosed(e);
        }

        private void UpdateLoginItems()
        {
            if (zalogujItem != null)
            {
                zalogujItem.Enabled = program == null;
                wylogujItem.Enabled = program != null;
            }
        }
    }
}
