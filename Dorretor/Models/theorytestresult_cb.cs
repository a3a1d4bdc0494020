/*
 * Declares two classes, theorytestresult_cb and cbvtsetbi_new, that have no members.
 */
namespace Dorretor.Models
{
    public class theorytestresult_cb
    {
    }

    public class cbvtsetbi_new
    {
    }
}
