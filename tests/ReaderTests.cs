public class ReaderTests
{
    [Fact]
    public void ReadsTheBgmGallery()
    {
        // Lead, background name, three ints, showPic and showMsg flags, six ints, a string, a file
        // name, item count 2.
        DataFile file = new DataFile().Int(0).FileName("bgm_back.png").Int(3, 10, 20)
            .Bool(true).Bool(false).Int(1, 2, 3, 4, 5, 6).Str("none").FileName("none.png").Int(2);
        // Each item is a lead, name, music file, picture file and message.
        file.Int(0).Str("Opening").FileName("op.ogg").FileName("op.png").Str("first song");
        file.Int(0).Str("Ending").FileName("ed.ogg").FileName("ed.png").Str("last song");
        // Viewport with its skipped lead, then select and close buttons as lead, index, x, y.
        file.Int(0, 40, 50, 640, 480).Int(0, 7, 600, 20).Int(0, 8, 620, 20);

        DBGM bgm = new DBGM(file.Open());

        Assert.Equal("bgm_back.png", bgm.backImage.strName);
        Assert.True(bgm.showPic);
        Assert.False(bgm.showMsg);
        Assert.Equal(2, bgm.bgmList.Length);
        Assert.Equal(new[] { "Opening", "Ending" }, bgm.bgmList.Select(item => item.name));
        Assert.Equal("ed.ogg", bgm.bgmList[1].bgmPath.strName);
        Assert.Equal("ed.png", bgm.bgmList[1].picPath.strName);
        Assert.Equal("first song", bgm.bgmList[0].message);
        Assert.Equal((40, 50, 640, 480), (bgm.viewport.x, bgm.viewport.y, bgm.viewport.width, bgm.viewport.height));
        Assert.Equal((7, 600, 20), (bgm.selectButton.iIndex, bgm.selectButton.x, bgm.selectButton.y));
        Assert.Equal((8, 620, 20), (bgm.closeButton.iIndex, bgm.closeButton.x, bgm.closeButton.y));
    }

    [Fact]
    public void ReadsTheCgGallery()
    {
        // As the BGM gallery, but one flag, five ints and no string before the file name.
        DataFile file = new DataFile().Int(0).FileName("cg_back.png").Int(4, 10, 20)
            .Bool(true).Int(1, 2, 50, 3, 4).FileName("none.png").Int(2);
        file.Int(0).Str("Sea").FileName("sea.png").Str("by the sea");
        file.Int(0).Str("Hill").FileName("hill.png").Str("on the hill");
        file.Int(0, 0, 0, 800, 600).Int(0, 1, 700, 550).Int(0, 2, 760, 10);

        DCG cg = new DCG(file.Open());

        Assert.Equal(new[] { "Sea", "Hill" }, cg.cgList.Select(item => item.name));
        Assert.Equal("hill.png", cg.cgList[1].cgPath.strName);
        Assert.Equal("by the sea", cg.cgList[0].message);
        Assert.Equal((800, 600), (cg.viewport.width, cg.viewport.height));
        Assert.Equal((1, 700, 550), (cg.backButton.iIndex, cg.backButton.x, cg.backButton.y));
        Assert.Equal((2, 760, 10), (cg.closeButton.iIndex, cg.closeButton.x, cg.closeButton.y));
    }

    [Fact]
    public void ReadsACustomUiScreen()
    {
        DataFile file = new DataFile().Int(0);
        // Pre-load list: count 1, a 0, then the event's code, indent, argument count and argument.
        file.Int(1).Int(0).Int(101, 0, 1).Str("before");
        file.Int(1).Int(0).Int(102, 1, 1).Str("after");
        file.Int(2);
        // Per item: two ints, type, a flag, two images, an int, a flag, x, y, a flag, an int,
        // maxIndex, then color text.
        file.Int(0, 0, 1).Bool(true).Str("a.png").Str("a_on.png").Int(5).Bool(false).Int(10, 20).Bool(true).Int(1, 9).Str("10,20,30,40");
        // A three-part color here, so alpha stays 255.
        file.Int(0, 0, 4).Bool(false).Str("b.png").Str("").Int(6).Bool(true).Int(30, 40).Bool(false).Int(2, 0).Str("1,2,3");
        file.Int(2).Bool(true).Bool(false);

        DCustomUIData ui = new DCustomUIData(file.Open());

        Assert.Equal("before", ui.eventPreLoad.Single().Argv[0]);
        Assert.Equal(102, ui.eventAfterLoad.Single().Code);
        Assert.Equal(2, ui.itemCustomUI.Length);
        DCustomUiItem first = ui.itemCustomUI[0];
        Assert.Equal((1, "a.png", "a_on.png", 10, 20, 9), (first.type, first.image1, first.image2, first.x, first.y, first.maxIndex));
        Assert.Equal((10, 20, 30, 40), (first.color.r, first.color.g, first.color.b, first.color.a));
        Assert.Equal(255, ui.itemCustomUI[1].color.a);
        Assert.Equal(4, ui.itemCustomUI[1].type);
        Assert.Equal(2, ui.iShowEffect);
        Assert.True(ui.bIsMouseExit);
        Assert.False(ui.bIsKeyExit);
    }

    [Fact]
    public void ReadsAFloatButtonGroup()
    {
        DataFile file = new DataFile().Int(0).Int(300, 400).Str("menu").Int(2);
        // Both elements share one shape; the last string is read as image1 here and as fontColor
        // next.
        file.Int(3, 1, 2).Str("slider.png").Bool(false).Int(0, 0, 4).Str("slider_on.png");
        file.Int(1, 5, 6).Str("text.png").Bool(true).Int(1, 2, 0).Str("0,128,255,200");

        DFloatButtonData group = new DFloatButtonData(file.Open());

        Assert.Equal((300, 400, "menu"), (group.x, group.y, group.name));
        Assert.Equal(2, group.elementList.Count);
        Assert.Equal("slider_on.png", group.elementList[0].image1);
        Assert.Equal(4, group.elementList[0].varIndex);
        DFloatButtonElementData text = group.elementList[1];
        Assert.Equal((5, 6, "text.png"), (text.x, text.y, text.image));
        Assert.Equal((0, 128, 255, 200), (text.fontColor.r, text.fontColor.g, text.fontColor.b, text.fontColor.a));
    }

    [Fact]
    public void EventArgumentsTurnBackslashesIntoSlashesButForTextCommands()
    {
        // Codes 100, 215, 107 and 221 keep backslashes; others such as 101 turn them into slashes.
        foreach (int code in new[] { 100, 215, 107, 221 })
        {
            DEvent kept = new DEvent(new DataFile().Int(code, 2, 2).Str(@"a\b").Str(@"c\d").Open());
            Assert.Equal(new[] { @"a\b", @"c\d" }, kept.Argv);
        }
        DEvent turned = new DEvent(new DataFile().Int(101, 2, 2).Str(@"Graphics\a.png").Str(@"c\d").Open());
        Assert.Equal((101, 2, 2), (turned.Code, turned.Indent, turned.Argc));
        Assert.Equal(new[] { "Graphics/a.png", "c/d" }, turned.Argv);
    }

    [Fact]
    public void ReadsAFileIndexEntry()
    {
        DFileData entry = new DFileData();
        // Name, md5 text, then fileSize 2048 and startPos 512, with no leading int.
        entry.GetData(new DataFile().Str("Graphics/a.png").Str("900150983cd24fb0d6963f7d28e17f72").Int(2048, 512).Open());

        Assert.Equal("Graphics/a.png", entry.name);
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", entry.md5);
        Assert.Equal(2048, entry.fileSize);
        Assert.Equal(512, entry.startPos);
    }
}
