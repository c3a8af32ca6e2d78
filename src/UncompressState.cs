/*
 * States of an uncompress run: done, failed, working, or not started.
 */
namespace DorbeVex.Common
{
    public enum UncompressState
    {
        SuccessfullyComplete,
        ErrorComplete,
        Working,
        NotStarting
    }
}
