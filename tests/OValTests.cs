using UnityEngine;

// These tests point the static OVal paths at a temporary folder, so they run one at a time.
[Collection("OVal")]
public class OValTests
{
    /// <summary>
    /// A new folder per test, since xUnit builds a new instance of the class for each test.
    /// </summary>
    private readonly string folder = Directory.CreateTempSubdirectory().FullName;

    [Fact]
    public void ReadsTheGameMenuAndLogsAFileCutShort()
    {
        // Lead, background name, button count 2, then per button a lead, index, x and y.
        DataFile file = new DataFile().Int(0).FileName("菜单背景.png").Int(2).Int(0, 1, 100, 200).Int(0, 2, 100, 260);

        DGameMenu menu = new DGameMenu(file.Open());

        Assert.Equal("菜单背景.png", menu.backImage.strName);
        Assert.Equal(new[] { (1, 100, 200), (2, 100, 260) }, menu.buttons.Select(b => (b.iIndex, b.x, b.y)));

        // Set before the cut file is read so its error goes to this folder's log.
        OVal.logPath = Path.Combine(folder, "log.txt");
        // The name claims 12 bytes but only 7 remain, so reading stops partway.
        DGameMenu cut = new DGameMenu(new DataFile().Int(0, 0, 1, 12).Str("abc").Open());

        Assert.Null(cut.buttons);
        string[] log = File.ReadAllLines(OVal.logPath);
        Assert.Equal(2, log.Length);
        Assert.Contains("DGameMenu", log[0]);
        Assert.NotEmpty(log[1]);
    }

    [Fact]
    public void LoadsAButtonsImagesFromTheGameFolder()
    {
        OVal.gamePath = folder;
        string buttons = Directory.CreateDirectory(Path.Combine(folder, "Graphics", "Button")).FullName;
        WritePng(Path.Combine(buttons, "start.png"), 3, 4);
        WritePng(Path.Combine(buttons, "start_on.png"), 5, 6);

        DButton button = new DButton(new DataFile().Int(0).Str("start").FileName("start.png").FileName("start_on.png").Int(10, 20).Open());
        Texture2D[] images = button.LoadAllImage();

        Assert.False(button.IsNull());
        Assert.Equal((3, 4), (images[0].width, images[0].height));
        Assert.Equal((5, 6), (images[1].width, images[1].height));
        DButton noHover = new DButton(new DataFile().Int(0).Str("start").FileName("start.png").FileName("").Int(10, 20).Open());
        Assert.True(noHover.IsNull());
    }

    [Fact]
    public void StoresTheFlowerCount()
    {
        OVal.flowerPath = Path.Combine(folder, "flower.dat");

        new DFlower();
        Assert.Equal(0, new OReadData(OVal.flowerPath).ReadInt());

        new DFlower().SaveData(7);
        // Zeroed so the asserts prove the next DFlower reloads 7 from the file.
        OVal.startOwnFlowerNum = OVal.curentOwnFlowerNum = 0;
        new DFlower();

        Assert.Equal(7, OVal.startOwnFlowerNum);
        Assert.Equal(7, OVal.curentOwnFlowerNum);
    }

    // the PNG signature and an IHDR chunk: all that a texture reads of the file
    private static void WritePng(string path, int width, int height)
    {
        byte[] png = { 0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0, 0, 0, 13, 0x49, 0x48, 0x44, 0x52,
            0, 0, 0, (byte)width, 0, 0, 0, (byte)height, 8, 6, 0, 0, 0, 0, 0, 0, 0 };
        File.WriteAllBytes(path, png);
    }
}
