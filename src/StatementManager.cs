/*
 * Resolves a statement type to a dataset, a cached generator and a report source for printing
 * receivable statements. At construction it collects datasets into a list sorted by ID. The list
 * is seeded with the standard dataset under ID 0 and then extended by each module manager that
 * answers to IStatementManager. It also reads the type dictionary and the default type from the
 * business context. GetGenerator and GetReport both map type 0 to the default, look the type up in
 * the dictionary and pick its dataset, and Generate goes through GetGenerator. Generators are
 * created on first request and kept per dataset ID for the manager's lifetime.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MELDADEX.APP.BO;
using MELDADEX.APP.Common;
using MELDADEX.APP.Core.Shared;
using MELDADEX.APP.Forms;
using MELDADEX.APP.PR;
using MELDADEX.APP.Resources;
using MELDADEX.AR.BO;
using MELDADEX.AR.Common;
using MELDADEX.AR.DB;
using MELDADEX.RMS.AR.BO;

namespace MELDADEX.RMS.AR.Forms
{
    /// <summary>
    /// 应收账款对账单管理器
    /// </summary>
    internal class StatementManager
    {
        #region 字段
        /// <summary>
        /// 业务上下文
        /// </summary>
        private IBusinessContext CTX;
        /// <summary>
        /// 账单生成器
        /// </summary>
        private Dictionary<int, IStatementGenerator> DGN;
        /// <summary>
        /// 账单数据集
        /// </summary>
        private SortedList<int,IStatementDataset> DSL;
        /// <summary>
        /// 缺省对账单类型
        /// </summary>
        private int _defaultType;

        /// <summary>
        /// 对账单类型字典
        /// </summary>
        private loStatementType STL;
        #endregion

        #region 构造
        /// <summary>
        /// 初始化新的 StatementManager 类的对象。
        /// </summary>
        /// <param name="ctx">模块上下文</param>
        internal StatementManager(IModuleContext ctx)
        {
            DGN = new Dictionary<int, IStatementGenerator>();
            // Runs before ctx.Context is read, so a null module context fails with
            // ArgumentNullException from DiscoverDatasets rather than with a null reference on the
            // next line.
            DSL = DiscoverDatasets(ctx);

            CTX = ctx.Context;

            STL = CTX.Dictionary.Get<loStatementType>();
            _defaultType = CTX.Storage.Get<AccountSettings>().StatementType;
        }
        #endregion

        #region 方法
        /// <summary>
        /// 根据应收账户信息生成对账单数据集。
        /// </summary>
        /// <param name="data">对账单打印数据集</param>
        /// <param name="accountID">账户ID</param>
        /// <param name="statementType">账单类型</param>
        /// <returns>对账单数据集合</returns>
        public object Generate(datPrintStatement data, int accountID,int statementType)
        {
            if(data == null)
                throw new ArgumentNullException("data");

            var generator = GetGenerator(statementType);
            if (generator == null)
                return null;

            return generator.Generate(data, accountID);
        }

        /// <summary>
        /// 获取指定对账单类型的数据集生成器。
        /// </summary>
        /// <param name="statementType">对账单类型</param>
        /// <returns>对账单数据集生成器</returns>
        public IStatementGenerator GetGenerator(int statementType)
        {
            // Zero means use the configured default; for example, with a default of 3 the lookup
            // below becomes STL[3].
            if (statementType == 0)
                statementType = _defaultType;

            var stl = STL[statementType];
            // A missing type entry gives null here, which GetDataset maps to dataset 0; a type
            // whose DataSet ID no module registered gives no dataset and therefore no generator.
            var dts = GetDataset(stl);
            if (dts == null)
                return null;

            IStatementGenerator gen;
            // The cache key is the dataset ID, not the statement type, so two types sharing one
            // dataset share one generator, built with the Options of whichever type asked first.
            DGN.TryGetValue(dts.ID, out gen);
            if (gen == null) DGN[dts.ID] = (gen = dts.CreateGenerator(CTX, stl == null ? null : stl.Options));

            return gen;
        }

        /// <summary>
        /// 获取指定账单的报表。
        /// </summary>
        /// <param name="statementType">账单类型</param>
        /// <returns>报表源</returns>
        public IReportSource GetReport(int statementType)
        {
            if (statementType == 0)
                statementType = _defaultType;

            var stl = STL[statementType];
            var dts = GetDataset(stl);
            // A non-empty Template on the type entry takes precedence over the dataset's default
            // report; with no entry or an empty template the dataset's own report is used.
            if (dts == null)
                return null;

            // 已经指定具体报表，则采用指定报表Builder 
            if (stl != null && !string.IsNullOrEmpty(stl.Template))
                return new InlineReportSource(stl.Template);

            // 采用报表指定默认模版
            return new InlineReportSource(dts.GetReport());
        }

        /// <summary>
        /// 获取账单的数据集。
        /// </summary>
        /// <param name="lor">对账单类型项</param>
        /// <returns>账单的数据集</returns>
        private IStatementDataset GetDataset(lorStatementType lor)
        {
            IStatementDataset dts;
            // A null entry selects key 0, the standard dataset seeded in DiscoverDatasets; an
            // unknown key leaves dts null.
            DSL.TryGetValue(lor == null ? 0 : lor.DataSet, out dts);
            return dts;
        }

        /// <summary>
        /// 查找可用的账单数据集。
        /// </summary>
        /// <param name="ctx">模块上下文</param>
        /// <returns>账单数据集字典</returns>
        private static SortedList<int, IStatementDataset> DiscoverDatasets(IModuleContext ctx)
        {
            if (ctx == null)
                throw new ArgumentNullException("context");

            var lst = new SortedList<int, IStatementDataset>();
            // Seeded first, so a module that registers a dataset with ID 0 replaces the standard
            // one; any later registration with an ID already present likewise overwrites the
            // earlier entry.
            lst[0] = new StatementDataset(ctx, 0, ResArText.Text("STATEMENT_Standard"), 101104001);

            foreach (var mc in ctx.Manager)
            {
                var man = mc.QueryInterface<IStatementManager>();
                // Managers without the interface, and those whose Register returns null, add
                // nothing to the list.
                if (man == null)
                    continue;

                var dts = man.Register();
                if (dts == null)
                    continue;

                foreach (var dt in dts)
                    lst[dt.ID] = dt;
            }

            return lst;
        }

        /// <summary>
        /// 查找可用的账单数据集。
        /// </summary>
        /// <param name="ctx">模块上下文</param>
        /// <returns>账单数据集</returns>
        public static IStatementDataset[] Discover(IModuleContext ctx)
        {
            // Builds a fresh list on each call, so the array comes back in ascending ID order and
            // reflects the modules present at that moment.
            return DiscoverDatasets(ctx).Values.ToArray();
        }
        #endregion
    }
}
