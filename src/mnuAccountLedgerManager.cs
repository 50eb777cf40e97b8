/*
 * Adds the ledger tools to a ribbon and runs the dialogs behind them for one owner form. The
 * static Create methods each build a button or popup menu, add it to the toolbar manager's tool
 * collection and then place it in the HOME tab's DATAOPT group by key. The instance methods take
 * an account or ledger, open the register wizard or the entry form, and report the outcome as an
 * ID. They return 0 when nothing was done, and Apply and Undo return -1 when the wizard refuses
 * the operation. Open supplies the edit flag that Application later passes to the entry form; the
 * flag is false until Open is called.
 */
using System;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;
using MELDADEX.APP.BO;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.RMS.AR.Forms.Properties;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// 应收账款手册功能菜单管理类
    /// </summary>
    internal class mnuAccountLedgerManager
    {
        #region 常量
        /// <summary>
        /// 功能菜单名称
        /// </summary>
        private const string MENU_NAME = "LEDGER";
        /// <summary>
        /// 手册分录单功能
        /// </summary>
        public const string TOOL_APPLIC = "LEDGER_APPLIC";
        /// <summary>
        /// 登记手册
        /// </summary>
        public const string TOOL_REGISTER = "LEDGER_REGISTER";
        /// <summary>
        /// 冲抵
        /// </summary>
        public const string TOOL_APPLY = "LEDGER_APPLY";
        /// <summary>
        /// 返冲
        /// </summary>
        public const string TOOL_UNDO = "LEDGER_UNDO";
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
        /// 分录界面
        /// </summary>
        private frmAccountLedgerApplication _applic;

        /// <summary>
        /// 是否可编辑
        /// </summary>
        private bool _editable;
        #endregion

        #region 构造函数
        /// <summary>
        /// 初始化新的 mnuAccountLedgerManager 类的对象。
        /// </summary>
        /// <param name="context">模块上下文</param>
        /// <param name="owner">窗体实例</param>
        public mnuAccountLedgerManager(ModuleContext context, Form owner)
        {
            CTX = context;
            // The owner is kept so Dispose can compare it with the form that is closing.
            FRM = owner;
        }
        #endregion

        /// <summary>
        /// 打开工具菜单管理器。
        /// </summary>
        /// <param name="edit">编辑权限</param>
        public void Open(bool edit)
        {
            // Stored for later Application calls, which pass it to the entry form's Prepare; until
            // this runs the flag stays false.
            _editable = edit;
        }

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
                    Caption = ResArText.Text("FRM_LEDGER_MENU"),
                    DisplayStyle = ToolDisplayStyle.ImageOnlyOnToolbars,
                    MergeOrder = 5
                }
            };
            menu.SharedProps.AppearancesLarge.Appearance.Image = Resources.Receipt_enquiry_4_48;
            menu.SharedProps.AppearancesSmall.Appearance.Image = Resources.Receipt_enquiry_4_24;

            // 返冲
            var undo = new ButtonTool(TOOL_UNDO)
            {
                SharedProps =
                {
                    Caption = ResArText.Text("FRM_LEDGER_MENU_FR")
                }
            };

            // The undo button is registered with the manager and then listed inside the menu, so
            // it appears under the popup rather than as a separate ribbon button.
            manager.Tools.AddRange(new ToolBase[] { menu, undo });
            menu.Tools.AddRange(new ToolBase[] { undo });

            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(MENU_NAME);
            // Marks the menu's instance in the ribbon group as the start of the group.
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools[MENU_NAME].InstanceProps.IsFirstInGroup = true;

            // The standard record tools are looked up by key, so the manager must already hold
            // RecEdit, RecAdd, RecDel and RecCopy; add, delete and copy are hidden and edit gets a
            // new caption.
            manager.Tools["RecEdit"].SharedProps.Caption = AppResource.LBL_PROP;
            manager.Tools["RecAdd"].SharedProps.Visible = false;
            manager.Tools["RecDel"].SharedProps.Visible = false;
            manager.Tools["RecCopy"].SharedProps.Visible = false;

            return menu;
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
                    Caption = ResArText.Text("FRM_LEDGER_MENU_FN"),
                    MergeOrder = 5
                }
            };

            manager.Tools.Add(register);
            // Unlike the undo button, this one sits directly in the DATAOPT group rather than
            // inside the popup menu.
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(TOOL_REGISTER);

            return register;
        }

        /// <summary>
        /// 冲抵按钮。
        /// </summary>
        /// <param name="manager">工具菜单管理器</param>
        /// <param name="access">访问管理器</param>
        /// <returns>工具条的按钮工具</returns>
        public static ButtonTool CreateApply(UltraToolbarsManager manager, IAccessManager access)
        {
            // 冲抵
            var apply = new ButtonTool(TOOL_APPLY)
            {
                SharedProps =
                {
                    DisplayStyle = ToolDisplayStyle.ImageAndText,
                    Caption = ResArText.Text("FRM_LEDGER_MENU_FA"),
                    MergeOrder = 5,
                    Enabled = false
                }
            };

            // Starts disabled, unlike the register button, so it cannot be clicked until its
            // Enabled flag is set.
            manager.Tools.Add(apply);
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(TOOL_APPLY);

            return apply;
        }

        /// <summary>
        /// 手册分录按钮。
        /// </summary>
        /// <param name="manager">工具菜单管理器</param>
        /// <param name="access">访问管理器</param>
        /// <returns>工具条的按钮工具</returns>
        public static ButtonTool CreateApplication(UltraToolbarsManager manager, IAccessManager access)
        {
            // 手册分录
            var applic = new ButtonTool(TOOL_APPLIC)
            {
                SharedProps =
                {
                    DisplayStyle = ToolDisplayStyle.ImageAndText,
                    Caption = ResArText.Text("FRM_LEDGER_MENU_AP"),
                    MergeOrder = 5,
                    Enabled = false
                }
            };

            // Like the apply button, it is placed in the group already disabled.
            manager.Tools.Add(applic);
            manager.Ribbon.Tabs["HOME"].Groups["DATAOPT"].Tools.AddTool(TOOL_APPLIC);

            return applic;
        }

        /// <summary>
        /// 为指定账户登记手册。
        /// </summary>
        /// <param name="account">账户</param>
        /// <returns>登记的手册记录ID，未登记时为0</returns>
        public int Register(borAccountBase account)
        {
            // A null account returns 0, the same value as a cancelled or refused wizard.
            if (account == null)
            {
                return 0;
            }

            // The wizard is disposed when the block ends, on every return path.
            using (var dlg = new frmRegisterLedgerWizard(CTX))
            {
                // 初始化参数
                if (dlg.Open(account.ID))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        // RecordID is the record the wizard registered; a false Open or a non-OK
                        // dialog result falls through to 0.
                        return dlg.RecordID;
                    }
                }
            }

            return 0;
        }

        /// <summary>
        /// 冲抵指定的手册。
        /// </summary>
        /// <param name="ledger">手册</param>
        /// <returns>手册ID，取消时为0，无法冲抵时为-1</returns>
        public int Apply(borAccountLedgerBase ledger)
        {
            // A closed ledger (Open is false) is treated like a null one and returns 0 without
            // showing anything.
            if (ledger == null || !ledger.Open)
            {
                return 0;
            }

            using (var dlg = new frmRegisterLedgerWizard(CTX))
            {
                // 初始化参数
                if (dlg.Apply(ledger.ID))
                {
                    // Reached only when the wizard accepts the ledger for applying; OK returns the
                    // ledger's own ID and any other result returns 0.
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        return ledger.ID;
                    }

                    return 0;
                }

                // -1 separates a ledger the wizard will not apply from a dialog the user
                // cancelled.
                return -1;
            }
        }

        /// <summary>
        /// 返冲指定的手册。
        /// </summary>
        /// <param name="ledger">手册</param>
        /// <returns>手册ID，取消时为0，无法返冲时为-1</returns>
        public int Undo(borAccountLedgerBase ledger)
        {
            // Unlike Apply, the ledger's Open flag is not checked here; the wizard's Undo decides,
            // and -1 below marks its refusal.
            if (ledger == null)
            {
                return 0;
            }

            using (var dlg = new frmRegisterLedgerWizard(CTX))
            {
                // 初始化参数
                if (dlg.Undo(ledger.ID))
                {
                    if (dlg.ShowDialog() == DialogResult.OK)
                    {
                        return ledger.ID;
                    }

                    return 0;
                }

                return -1;
            }
        }

        /// <summary>
        /// 账户手册分录
        /// </summary>
        /// <param name="ledger">手册</param>
        /// <returns>手册ID</returns>
        public int Application(borAccountLedgerBase ledger)
        {
            // A null ledger returns 0 without creating the entry form.
            if (ledger == null)
            {
                return 0;
            }

            // 确保分录界面已经创建
            _applic = _applic ?? FormFactory.CreateList<frmAccountLedgerApplication>(CTX);

            // 准备显示
            _applic.Prepare(ledger, _editable);
            // The entry form is created once and reused on later calls, and each call prepares it
            // again with the ledger and the edit flag set by Open.
            if (_applic.Open())
            {
                _applic.ShowDialog();
            }

            // Modified is read even when Open failed and no dialog was shown; a modified form
            // yields the ledger ID, otherwise 0.
            return _applic.Modified ? ledger.ID : 0;
        }

        /// <summary>
        /// 销毁窗体的实例。
        /// </summary>
        /// <param name="owner">所有者窗体</param>
        public void Dispose(Form owner)
        {
            // Calls for any other form return at once.
            if (!FRM.Equals(owner))
            {
                return;
            }
        }
    }
}
