/*
 * Menu.Baslat currently does nothing when called.
 */
using UnityEngine;

public static class Menu
{
  public static void Baslat()
  {

  }
}
