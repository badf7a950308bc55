/*
 * Declares an abstract class that has no members and no behavior.
 */
namespace MineNex.Printer
{
    public abstract class AbstractSyrotecPrinterClass
    {
    }
}
