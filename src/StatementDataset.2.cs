using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Forms;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// 对账单标准数据集 .
    /// </summary>
    internal class StatementDataset : IStatementDataset
    {
        #region 字段
        /// <summary>
        /// 编号
        /// </summary>
        private int _id;
        /// <summary>
        /// 名称
        /// </summary>
        private string _name;
        /// <summary>
        /// 报表编号
        /// </summary>
        private int _report;
        #endregion

        #region 构造
        /// <summary>
        /// 初始化新的 StatementDataset 类的对象。
        /// </summary>
        /// <param name="ctx">模块上下文</param>
        /// <param name="id">编号</param>
        /// <param name="name">名称</param>
        /// <param name="report">报表编号</param>
        public StatementDataset(IModuleContext ctx, int id, string name, int report)
        {
            _id = id;
            _name = name;
            _report = report;
        }
        #endregion

        #region 属性
        /// <summary>
        /// 账单数据集编号。
        /// </summary>
        public int ID
        {
            // StatementManager stores the dataset under this ID. The standard dataset uses 0.
            get { return _id; }
        }

        /// <summary>
        /// 账单数据集名称。
        /// </summary>
        public string Name
        {
            get { return _name; }
        }
        #endregion

        #region 方法
        /// <summary>
        /// 获取账单数据集的报表模版。
        /// </summary>
        /// <returns>报表描述</returns>
        public ReportDescriptor GetReport()
        {
            // _report is a report number resolved through ResArReport each time this is called.
            return ResArReport.Get(_report);
        }

        /// <summary>
        /// 使用指定的业务上下文构建一个数据集的生成器。
        /// </summary>
        /// <param name="ctx">业务上下文</param>
        /// <param name="data">参数</param>
        /// <returns>对账单生成器</returns>
        public IStatementGenerator CreateGenerator(IBusinessContext ctx, string data)
        {
            // A new generator is made on every call. StatementManager caches the result per
            // dataset ID, so one manager calls this once per dataset.
            return new roStatementBase(ctx);
        }
        #endregion
    }
}
