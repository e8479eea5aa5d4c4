/*
 * Holds the scope name that the module and its handler attributes share.
 */
namespace TelvoNix.Basket
{
  public class ModuleConstants
  {
    public const string SCOPE = "basket";
  }
}
