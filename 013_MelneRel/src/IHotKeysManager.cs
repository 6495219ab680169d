/*
 * Declares how to register a hot key with its modifier, key and handler, and how key-down events
 * are passed in.
 */
namespace MelneRel
{
  using System;
  using System.Windows.Forms;

  public interface IHotKeysManager
  {
    bool AddHotKey(int name, string description, string groupName, bool isGlobal, bool isReadOnly, bool isEnabled, HotKeyModifier modifier, Keys key, Delegate handler);
    void OnKeyDown(KeyEventArgs args);
  }
}
