/*
 * Collects one FiscalDataContainer for each direct subfolder of a root, plus one for the root
 * itself, and merges their files of a requested type.
 */
using System.Collections.Generic;
using System.IO;

namespace ObneDex.Reports.Fiscal.Data
{
    public class FiscalDataContainerCollection : List<FiscalDataContainer>
    {
        /// <summary>
        /// Not recursive, and it never clears the list, so a second call appends duplicates. The
        /// root container is added last.
        /// </summary>
        public void GenerateFiscalDataContainers(string rootDir)
        {
            string[] dirs = Directory.GetDirectories(rootDir);

            foreach (string dir in dirs)
            {
                this.Add(new FiscalDataContainer(dir));
            }

            this.Add(new FiscalDataContainer(rootDir));
        }

        /// <summary>
        /// The results follow container order: the subfolders first, then the root.
        /// </summary>
        public FiscalData[] FindAllData(FiscalDataType type)
        {
            List <FiscalData> allFiscalData = new List<FiscalData>();
            foreach (FiscalDataContainer container in this)
            {
                allFiscalData.AddRange(container.FindAllFiscalDataFromType(type));
            }

            return allFiscalData.ToArray();
        }
    }
}
