/*
 * Declares one callback taking a ready flag and a file path.
 */
namespace Abacus.Konica
{
    public interface IJobLogInterface
    {
        bool JobLogReady(bool bReady, string filepath);
    }
}
