// Reads a game-menu file and prints its background and buttons.
DGameMenu menu = new DGameMenu(new OReadData(args[0]));
Console.WriteLine("background: " + menu.backImage.strName);
foreach (DButtonIndex button in menu.buttons)
{
    Console.WriteLine("button " + button.iIndex + " at " + button.x + "," + button.y);
}
