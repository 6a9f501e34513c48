/*
 * Keeps a fixed registry of report generators, each stored as a pair of a ReportGeneratorType and
 * its ReportGenerator instance, and forwards report requests to the matching generator. The
 * constructor fills the list once, in a set order, and nothing adds or removes entries afterwards.
 * Lookup by type turns the enum value into a list position, so the enum values and the order of
 * the Add calls must stay in step. Lookup by report number instead scans the pairs and compares
 * each generator's RptNumber. CanGenerate, Generate, CanClearTotals and ClearTotals each pick the
 * generator through parameters.RptGeneratorType and pass the call on unchanged.
 */
using System.Collections;
using System.Collections.Generic;
using ObneDex.Reports.Model;
using GalleMex.Accessor;

namespace ObneDex.Reports.Generators
{
    /// <summary>
    /// Read-only wrapper whose InnerList holds boxed KeyValuePair values, so every read casts an
    /// element back to the pair type.
    /// </summary>
    public sealed class ReportGenerators : ReadOnlyCollectionBase
    {
        #region Constructors

        /// <summary>
        /// Builds every entry in a fixed order, so a position in InnerList always maps to the same
        /// generator.
        /// </summary>
        public ReportGenerators()
        {
            // The ten chain generators fill positions 0 to 9, so the type indexer needs RptChain1
            // to RptChain10 to have the values 0 to 9. Each one receives this collection and its
            // own chain number, 1 to 10.
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain1, new RptGeneratorChain(this, 1)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain2, new RptGeneratorChain(this, 2)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain3, new RptGeneratorChain(this, 3)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain4, new RptGeneratorChain(this, 4)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain5, new RptGeneratorChain(this, 5)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain6, new RptGeneratorChain(this, 6)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain7, new RptGeneratorChain(this, 7)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain8, new RptGeneratorChain(this, 8)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain9, new RptGeneratorChain(this, 9)));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.RptChain10, new RptGeneratorChain(this, 10)));

            // Dasi100 lands at position 10 and Rpt1500 at position 11, so the enum must give those
            // names the numbers 10 and 11. Inserting, removing or reordering any Add call shifts
            // every later position and makes the type indexer return the wrong pair.
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Dasi100, new DasiGenerator100()));

            // From here on each generator is built without arguments and sets its own report
            // number, for example RptGenerator2900 sets 2900.
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt1500, new RptGenerator1500()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt1600, new RptGenerator1600()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt1700, new RptGenerator1700()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt1800, new RptGenerator1800()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt1900, new RptGenerator1900()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt2500, new RptGenerator2500()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt2600, new RptGenerator2600()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt2700, new RptGenerator2700()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt2800, new RptGenerator2800()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt2900, new RptGenerator2900()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt3101, new RptGenerator3101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt3102, new RptGenerator3102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt4101, new RptGenerator4101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt4102, new RptGenerator4102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt5101, new RptGenerator5101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt5102, new RptGenerator5102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt6101, new RptGenerator6101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt6102, new RptGenerator6102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt7101, new RptGenerator7101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt7102, new RptGenerator7102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt8101, new RptGenerator8101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt8102, new RptGenerator8102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt8200, new RptGenerator8200()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9101, new RptGenerator9101()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9102, new RptGenerator9102()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9200, new RptGenerator9200()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9301, new RptGenerator9301()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9302, new RptGenerator9302()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9401, new RptGenerator9401()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt9402, new RptGenerator9402()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt10001, new RptGenerator10001()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt10002, new RptGenerator10002()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt10041, new RptGenerator10041()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt10042, new RptGenerator10042()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt10401, new RptGenerator10401()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt10402, new RptGenerator10402()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt11001, new RptGenerator11001()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt11002, new RptGenerator11002()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt12001, new RptGenerator12001()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt12002, new RptGenerator12002()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt13003, new RptGenerator13003()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt14001, new RptGenerator14001()));
            InnerList.Add(new KeyValuePair<ReportGeneratorType, ReportGenerator>(ReportGeneratorType.Rpt15002, new RptGenerator15002()));
        }

        #endregion

        #region Indexers

        /// <summary>
        /// Positional access; an index below zero or at least Count makes the underlying list throw
        /// ArgumentOutOfRangeException.
        /// </summary>
        public KeyValuePair<ReportGeneratorType, ReportGenerator> this[int index]
        {
            get
            {
                // Unboxes the stored object back into the pair; the constructor adds only this
                // type, so the cast cannot fail.
                return (KeyValuePair<ReportGeneratorType, ReportGenerator>) InnerList[index];
            }
        }

        /// <summary>
        /// Casts genType to int and uses it as a position, which is correct only while each enum
        /// value equals the index of its Add call in the constructor.
        /// </summary>
        public KeyValuePair<ReportGeneratorType, ReportGenerator> this[ReportGeneratorType genType]
        {
            get
            {
                return this[(int)genType];
            }
        }

        /// <summary>
        /// Linear search on each generator's GeneratorDesc.RptNumber, used when only the numeric
        /// report code is known. For example, code 2900 returns the pair holding the
        /// RptGenerator2900 instance.
        /// </summary>
        public KeyValuePair<ReportGeneratorType, ReportGenerator> GetGeneratorDefinition(int code)
        {
            foreach (KeyValuePair<ReportGeneratorType, ReportGenerator> kv in InnerList)
            {
                // The first matching pair in constructor order wins if two generators report the
                // same number.
                if (kv.Value.GeneratorDesc.RptNumber == code)
                {
                    return kv;
                }
            }
            // No match yields a default pair whose Value is null and whose Key is the enum's zero
            // value, so callers must check Value before using it.
            return new KeyValuePair<ReportGeneratorType, ReportGenerator>();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Returns a value indicated whether this report can be generated for the specified <paramref name="parameters"/> structure.
        /// </summary>
        /// <param name="accessors">The <see cref="DataAccessors"/> to work with.</param>
        /// <param name="parameters">The parameters for this <see cref="ReportGenerator"/> instance.</param>
        public bool CanGenerate(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Dispatches through the type indexer; the chosen generator applies its own rules,
            // such as RptGenerator2900 refusing Z reports.
            return this[parameters.RptGeneratorType].Value.CanGenerate(accessors, parameters);
        }

        /// <summary>
        /// Generates the report data and returns the <see cref="ReportDataEntry"/> instance that presents the result.
        /// The specified report has to be supported by the current generator instance (otherwise an exception has to be thrown). You can check supporting using <see cref="CanGenerate"/>.
        /// </summary>
        /// <param name="accessors">The <see cref="DataAccessors"/> to work with.</param>
        /// <param name="parameters">The parameters for this <see cref="ReportGenerator"/> instance.</param>
        public ReportDataEntry Generate(DataAccessors accessors, ReportGeneratorParams parameters, params object[] optional)
        {
            // Passes the optional arguments through untouched. The chosen generator runs its own
            // CanGenerate check and throws when the request is not allowed.
            return this[parameters.RptGeneratorType].Value.Generate(accessors, parameters, optional);
        }

        /// <summary>
        /// Returns a value indicated whether the totals produced by this report can be cleared for the specified <paramref name="parameters"/> structure.
        /// </summary>
        /// <param name="accessors">The <see cref="DataAccessors"/> to work with.</param>
        /// <param name="parameters">The parameters for this <see cref="ReportGenerator"/> instance.</param>
        public bool CanClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Like CanGenerate, this delegates the permission check entirely to the generator
            // chosen by parameters.RptGeneratorType.
            return this[parameters.RptGeneratorType].Value.CanClearTotals(accessors, parameters);
        }

        /// <summary>
        /// Clears the totals produced by this report instance.
        /// The specified report has to be supported by the current generator instance (otherwise you have to throw an exception).
        /// You can check if the report is supported using <see cref="CanGenerate"/> for the totals produced by current report generator.
        /// You can check if clearing is allowed using <see cref="CanClearTotals"/>.
        /// </summary>
        /// <param name="accessors">The <see cref="DataAccessors"/> to work with.</param>
        /// <param name="parameters">The parameters for this <see cref="ReportGenerator"/> instance.</param>
        public void ClearTotals(DataAccessors accessors, ReportGeneratorParams parameters)
        {
            // Any refusal comes from the chosen generator's ClearTotals, which may throw
            // InvalidOperationException as RptGenerator2900's does.
            this[parameters.RptGeneratorType].Value.ClearTotals(accessors, parameters);
        }

        #endregion
    }
}
