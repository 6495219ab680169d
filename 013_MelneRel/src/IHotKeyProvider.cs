/*
 * Exposes one event, HotKeyPressed, whose handlers receive ShortcutEventArgs.
 */
namespace MelneRel
{
  using System;

  public interface IHotKeyProvider
  {
    event EventHandler<ShortcutEventArgs> HotKeyPressed;
  }
}
