using System.Collections.Generic;

using ObneDex.Reports.Generators;

namespace ObneDex.Reports
{
    /// <summary>
    /// Describes a ReportGenerator.
    /// </summary>
    public class GeneratorInfo
    {
        /// <summary>
        /// Number of templatereport defined
        /// </summary>
        public readonly int Code;

        /// <summary>
        /// The generator type defines which reports can be generated with a generator
        /// </summary>
        public readonly ReportGeneratorType GeneratorType;

        /// <summary>
        /// ReportGenerator
        /// </summary>
        public readonly ReportGenerator Generator;

        /// <summary>
        /// Constructs a new instance of the <see cref="GeneratorInfo"/>.
        /// Copies from a <see cref="KeyValuePair{TKey,TValue}"/> of the hash list
        /// </summary>
        /// <param name="generatordef"></param>
        public GeneratorInfo(KeyValuePair<ReportGeneratorType, ReportGenerator> generatordef)
        {
            GeneratorType = generatordef.Key;
            Generator = generatordef.Value;
            // Code is copied from the generator's description at construction and does not follow
            // later changes to it.
            Code = Generator.GeneratorDesc.RptNumber;
        }

        /// <summary>
        /// Report title
        /// </summary>
        public string ReportTitle
        {
            get
            {
                // The title is the report number followed by its description, for example 12 plus
                // "Sales" gives "12 Sales".
                return string.Format("{0} {1}", Code, Generator.GeneratorDesc.RptDesc);
            }
        }

    }
}
