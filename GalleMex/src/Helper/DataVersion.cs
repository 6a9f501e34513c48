/*
 * Maps a major/minor version pair to a data revision number and checks whether a revision can be
 * handled. Only 5510 and INO_DATA_REVISION (5630) pass the check.
 */
namespace GalleMex.Helper
{
    public sealed class DataVersion
    {
        public const uint INO_DATA_REVISION = 5630;

        public static bool CanIHandleThisVersion(uint dataRevision)
        {
            if (dataRevision == 5510 || dataRevision == INO_DATA_REVISION)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns 5510 for 1.4 and 2.0, INO_DATA_REVISION for 1.5 and 2.5, and 0 for every other
        /// pair. For example, 1.6 gives 0, which CanIHandleThisVersion rejects.
        /// </summary>
        public static uint GetRevisonNumber(uint mayor, uint minor)
        {
            if (mayor == 1)
            {
                if (minor == 4)
                {
                    return 5510;
                }

                if (minor == 5)
                {
                    return INO_DATA_REVISION;
                }
            }
            else if (mayor == 2)
            {
                if (minor == 0 || minor == 0)
                {
                    return 5510;
                }
                
                if (minor == 5)
                {
                    return INO_DATA_REVISION;
                }
            }


            return 0;
        }
    }
}
