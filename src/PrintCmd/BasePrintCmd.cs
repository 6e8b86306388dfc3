/*
 * Declares an empty base class for print commands.
 */
namespace PrintCmd
{
    public class BasePrintCmd
    {
    }
}
