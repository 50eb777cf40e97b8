/*
 * Builds the account tools on the ribbon and opens the account-related list forms and dialogs for
 * one owner form. The static methods create a popup menu holding the link, customer and statement
 * buttons, plus stand-alone ledger and register buttons. Each tool is added to the toolbar manager
 * before it is placed in the HOME tab's DATAOPT group, and most have their visibility set by
 * access codes checked through the access manager. The instance methods create each list form on
 * first use, keep it in a field and reuse it, preparing it with the given account before every
 * display. Dispose releases those cached forms, but only when called with the owner form passed to
 * the constructor.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Core.Shared.Contracts;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.Forms.Properties;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// 应收账户功能菜单管理类
    /// </summary>
    internal class mnuAccountManager
    {
        #region 常量
        /// <summary>
        /// 功能菜单名称
        /// </summary>
        private const string MENU_NAME = "ACCOUNT";
        /// <summary>
        /// 工具-打开上级账户界面
        /// </summary>
        public const string TOOL_LINK = "ACCOUNT_LINK";
        /// <summary>
        /// 工具-打开账户界面
        /// </summary>
        public const string TOOL_CUST = "ACCOUNT_CUST";
        /// <summary>
        /// 工具-打开账户界面,且直接进入打印账单界面
        /// </summary>
        public const string TOOL_STATEMENT = "ACCOUNT_STATEMENT";
        /// <summary>
        /// 账户手册
        /// </summary>
        public const string TOOL_LEDGER = "ACCOUNT_LEDGER";
        /// <summary>
        /// 登记手册
        /// </summary>
        public const string TOOL_REGISTER = "ACCOUNT_REGISTER";
        #endregion

        #region 字段
        /// <summary>
        /// 业务上下文
        /// </summary>
        private readonly ModuleContext CTX;
        /// <summary>
        /// 框体
        /// </summary>
        private readonly Form FRM;

        /// <summary>
        /// 关联父账号集合
        /// </summary>
        private frmAccountLink _link;
        /// <summary>
        /// 账户集合
        /// </summary>
        private frmAccountList _cust;
        /// <summary>
        /// 帐户手册集合
        /// </summary>
        private frmAccountLedgerList _ledger;
        /// <summary>
        /// 对账单集合
        /// </summary>
        private frmAccountStatementList _statement;

        /// <summary>
        /// 账户
        /// </summary>
        private borAccountBase _account;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化新的 mnuAccountManager 类的对象。
        /// </summary>
        /// <param name="context">业务上下文</param>
        /// <param name="owner">窗体框体</param>
        public mnuAccountManager(ModuleContext context, Form owner)
        {
            CTX = context;
            // The owner identifies which form's closing should release the cached list forms.
            FRM = owner;
        }
        #endregion

        /// <summary>
        /// 创建功能菜单。
        /// </summary>
        /// <param name="manager">工具菜单管理器</param>
        /// <param name="access">访问管理器</param>
        /// <returns>弹出菜单</returns>
        public static PopupMenuTool CreateMenu(UltraToolbarsManager manager, IAccessManager access)
        {
            // 功能菜单
            var menu = new PopupMenuTool(MENU_NAME)
            {
                SharedProps =
                {
                    Caption = AppResource.FRM_NAME_ACCOUNT,
                    AppearancesLarge = { Appearance = {Image = ImageRmsAr.Accounts_6_48}},
                    AppearancesSmall = { Appearance = {Image = ImageRmsAr.Accounts_6_24}},
                    DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars,
                    MergeOrder = 5
                }
            };

            // The link and statement buttons are shown only when the access manager grants their
            // codes; the customer button has no access check.
            var link = new ButtonTool(TOOL_LINK)
            {
                SharedProps = { Caption = AppResource.TOOL_LINK, Visible = access.AccessOK("10.80.01") }
            };


            var cust = new ButtonTool(TOOL_CUST)
            {
                SharedProps = {Caption = AppResource.COL_CUSTOMERID }
            };

            var statement = new ButtonTool(TOOL_STATEMENT)
            {
                SharedProps = {Caption = AppResource.LBL_STATEMENT, Visible = access.AccessOK("10.90.01") }
            };

            // Tools must be in manager.Tools before the menu or the ribbon group can refer to them
            // by key, so the three buttons are registered here and then listed in the menu.
            manager.Tools.AddRange(new ToolBase[] { menu, link, cust, statement });
            menu.Tools.AddRange(new ToolBase[] { link, cust, statement });

            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(MENU_NAME);
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools[MENU_NAME].InstanceProps.IsFirstInGroup = true;
            // Also sets the caption of the shared DATAOPT group that the other buttons are added
            // to.
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Caption = AppResource.LBL_DATA_OPT;

            return menu;
        }

        /// <summary>
        /// 账户手册功能按钮。
        /// </summary>
        /// <param name="manager">工具菜单管理器</param>
        /// <param name="access">访问管理器</param>
        /// <returns>工具条的按钮工具</returns>
        public static ButtonTool CreateLedger(UltraToolbarsManager manager, IAccessManager access)
        {
            // 账户手册功能
            var ledger = new ButtonTool(TOOL_LEDGER)
            {
                SharedProps =
                {
                    DisplayStyle = ToolDisplayStyle.ImageAndText,
                    Caption = AppResource.TOOL_LEDGER,
                    MergeOrder = 5,
                    AppearancesLarge = {Appearance = {Image = ImageRmsAr.ledger_4_48}},
                    AppearancesSmall = {Appearance = {Image = ImageRmsAr.ledger_4_48}},
                    Visible = access.AccessOK("10.70.01")
                }
            };

            // Visibility follows the access code; the button is added to the manager first so that
            // the ribbon group can add it by key.
            manager.Tools.Add(ledger);
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(TOOL_LEDGER);

            return ledger;
        }

        /// <summary>
        /// 登记手册按钮。
        /// </summary>
        /// <param name="manager">工具菜单管理器</param>
        /// <param name="access">访问管理器</param>
        /// <returns>工具条的按钮工具</returns>
        public static ButtonTool CreateRegister(UltraToolbarsManager manager, IAccessManager access)
        {
            // 登记手册
            var register = new ButtonTool(TOOL_REGISTER)
            {
                SharedProps =
                {
                    DisplayStyle = ToolDisplayStyle.ImageAndText,
                    Caption = AppResource.REGISTER_NEW,
                    MergeOrder = 5,
                    Visible = access.AccessOK("20.10.30"),
                    AppearancesLarge = {Appearance = { Image = ImageRmsAr.register_8_48}},
                    AppearancesSmall = {Appearance = { Image = ImageRmsAr.register_8_48}}
                }
            };

            manager.Tools.Add(register);
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(TOOL_REGISTER);

            // Set after the tool is placed: on a SQLite database the register button stays visible
            // when permitted but is disabled.
            register.SharedProps.Enabled = AppSettings.Database.DatabaseType != DatabaseType.SqLite;

            return register;
        }
        #region 方法 - 内部
        /// <summary>
        /// 准备操作账户对象
        /// </summary>
        /// <param name="account">账户信息</param>
        internal void Open(borAccountBase account)
        {
            // Only records the account for the Account property; the action methods below take
            // their account as a parameter instead.
            _account = account;
        }

        /// <summary>
        /// 指定账户对象。
        /// </summary>
        public borAccountBase Account
        {
            get { return _account; }
        }

        /// <summary>
        /// 连接上级账户对象。
        /// </summary>
        /// <param name="account">代表应收账款对象</param>
        public void Links(borAccountBase account)
        {
            if (account == null)
            {
                return;
            }

            // 确保上级账户界面已经创建
            _link = _link ?? FormFactory.CreateList<frmAccountLink>(CTX);

            // 初始化界面
            _link.Prepare(account);
            // The link form is created on first use and kept until Dispose; each call prepares it
            // with the given account before opening it.
            if (_link.Open())
            {
                // Shown modally only when Open succeeds; otherwise the call ends without any
                // message.
                _link.ShowDialog();
            }
        }

        /// <summary>
        /// 明细客户账户对象。
        /// </summary>
        /// <param name="account">代表应收账款对象</param>
        public void Customers(borAccountBase account)
        {
            // Only accounts whose BillingAccount is 0 get the customer list; a null account or one
            // with a nonzero billing account returns without showing anything.
            if (account == null || account.BillingAccount != 0)
            {
                return;
            }

            // 确保账户界面已经创建
            _cust = _cust ?? FormFactory.CreateList<frmAccountList>(CTX);

            // 准备显示
            _cust.Prepare(account);
            // Reuses the cached customer form in the same way as the link form.
            if (_cust.Open())
            {
                _cust.ShowDialog();
            }
        }

        /// <summary>
        /// 报表显示账单对象。
        /// </summary>
        /// <param name="account">代表应收账款对象</param>
        public void Statements(borAccountBase account)
        {
            if (account == null)
            {
                return;
            }

            // 确保账单明细界面已经创建
            _statement = _statement ?? FormFactory.CreateList<frmAccountStatementList>(CTX);

            // 准备显示
            _statement.Prepare(account);
            // The statement list is cached and reused in the same way, and shown only when Open
            // succeeds.
            if (_statement.Open())
            {
                _statement.ShowDialog();
            }
        }

        /// <summary>
        /// 账户手册功能。
        /// </summary>
        /// <param name="account">账户</param>
        /// <param name="edit">编辑权限</param>
        /// <returns>是否已修改</returns>
        public bool Ledger(borAccountBase account, bool edit)
        {
            // A null account returns false, the same value as an unmodified ledger.
            if (account == null)
            {
                return false;
            }

            // 确保手册界面已经创建
            _ledger = _ledger ?? FormFactory.CreateList<frmAccountLedgerList>(CTX);

            // 准备显示
            _ledger.Prepare(account, true, edit);

            // The second Prepare argument is always true here, while edit is passed through from
            // the caller.
            if (_ledger.Open())
            {
                _ledger.ShowDialog();
            }

            // Modified is read from the cached form whether or not the dialog was shown.
            return _ledger.Modified;
        }

        /// <summary>
        /// 登记手册功能。
        /// </summary>
        /// <param name="account">账户</param>
        /// <returns>是否已登记</returns>
        public bool Register(borAccountBase account)
        {
            if (account == null)
            {
                return false;
            }

            // The wizard is disposed on leaving the block; the result is true only when the wizard
            // accepts the account and the dialog ends with OK.
            using (var dlg = new frmRegisterLedgerWizard(CTX))
            {
                // 初始化参数
                if (dlg.Open(account.ID))
                {
                    return dlg.ShowDialog() == DialogResult.OK;
                }
            }

            return false;
        }

        /// <summary>
        /// 打印账户对账单界面。
        /// </summary>
        /// <param name="account">账户</param>
        public void Print(borAccountBase account)
        {
            if (account == null)
            {
                return;
            }

            // A new print dialog is created and disposed on every call instead of being cached, so
            // Dispose does not need to release it.
            using (var frm = new dlgPrintStatement(CTX))
            {
                // Passes the account with null and false for the other arguments, and ShowDialog
                // follows without checking any result from Open.
                frm.Open(account, null, false);
                frm.ShowDialog();
            }
        }
        #endregion

        /// <summary>
        /// 销毁窗体的实例。
        /// </summary>
        /// <param name="owner">所有者窗体</param>
        public void Dispose(Form owner)
        {
            // Calls from any other form leave the cached forms alive.
            if (!FRM.Equals(owner))
            {
                return;
            }

            if (_ledger != null)
            {
                // Each form is disposed and its field cleared, so the next call to the matching
                // method creates a fresh one through the ?? check.
                _ledger.Dispose();
                _ledger = null;
            }

            if (_link != null)
            {
                _link.Dispose();
                _link = null;
            }

            if (_cust != null)
            {
                _cust.Dispose();
                _cust = null;
            }

            if (_statement != null)
            {
                _statement.Dispose();
                _statement = null;
            }
        }
    }
}
