/*
 * Declares part of a partial class whose public parameterless constructor performs no work.
 */
namespace proQuran
{
    partial class ClsChecksum
    {
        public ClsChecksum()
        {

        }
    }
}
