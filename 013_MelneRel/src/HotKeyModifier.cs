/*
 * Each modifier is a distinct bit, so they can be OR-combined; NONE is zero.
 */
namespace MelneRel
{
  public enum HotKeyModifier
  {
    NONE = 0,
    MOD_ALT = 0x1,
    MOD_CONTROL = 0x2,
    MOD_SHIFT = 0x4,
    MOD_WIN = 0x8
  }
}
