/*
 * Declares a check of whether a hotkey may run for an integer parameter.
 */
namespace MelneRel
{
  public interface IActionWithIntParameterWithTimeout
  {
    bool CanExecuteHotkey(int parameter);
  }
}
