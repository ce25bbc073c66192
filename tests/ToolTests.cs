using UnityEngine;
using System.Text;

public class ToolTests
{
    [Fact]
    public void KeepsAChatDialoguesItems()
    {
        DChatData chat = new DChatData(1, 0, 0, 10, 20, 300, 100, "hello");
        DChatItem first = new DChatItem(1, 0, "frame.png", 0, "Ann", "ann.png", "Hi", 12, "", 0, "");
        DChatItem second = new DChatItem(2, 1, "frame.png", 0, "Bob", "bob.png", "Hello", 12, "", 0, "");
        DChatItem third = new DChatItem(3, 0, "frame.png", 0, "Ann", "ann.png", "Bye", 12, "", 0, "");
        chat.AddItem(first);
        chat.AddItem(second);
        // Adding first again leaves one copy, so the list keeps three items.
        chat.AddItem(first);
        chat.AddItem(third);

        Assert.Equal(new[] { first, second, third }, chat.GetItemList());
        Assert.Same(second, chat.GetNextItem(first));
        Assert.Null(chat.GetNextItem(third));
        Assert.Same(first, chat.GetLastItem(second));
        Assert.Null(chat.GetLastItem(first));

        chat.RemoveItem(second);
        // Removing second links first straight to third.
        Assert.Same(third, chat.GetNextItem(first));
        chat.ClearItem();
        Assert.Empty(chat.GetItemList());

        // Modify takes the new values except the id, so GetID stays 1, not 9.
        chat.Modify(new DChatData(9, 1, 2, 30, 40, 500, 200, "changed"));
        Assert.Equal((1, 1, 2, 30, 40, 500, 200), (chat.GetID(), chat.GetTurn(), chat.GetKeep(), chat.GetStartX(), chat.GetStartY(), chat.GetWidth(), chat.GetHeight()));
    }

    [Fact]
    public void EncryptsDecryptsAndHashes()
    {
        Assert.Equal("中文 text", EncryptFile.Base64Decrypt(EncryptFile.Base64Encrypt("中文 text")));

        string des = EncryptFile.DESEncryptForKey("secret text", "12345678", "87654321");
        Assert.NotEqual("secret text", des);
        Assert.Equal("secret text", EncryptFile.DESDecryptForKey(des, "12345678", "87654321"));
        // Text that is not Base64 gives null here, but an empty string from MD5DeEncryptFileForKey
        // below.
        Assert.Null(EncryptFile.DESDecryptForKey("not base64!", "12345678", "87654321"));

        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptFile.MD5EncryptNormal("abc"));
        Assert.Equal("900150983cd24fb0d6963f7d28e17f72", EncryptFile.MD5EncryptStream(new MemoryStream(Encoding.ASCII.GetBytes("abc"))));
        // Back16 is hex digits 9 to 24 of the full digest, upper-cased.
        Assert.Equal("3CD24FB0D6963F7D", EncryptFile.MD5EncryptBack16("abc", Encoding.ASCII));

        string key = "123456789012345678901234";
        string triple = EncryptFile.MD5EncryptFileForKey("secret text", key);
        Assert.Equal("secret text", EncryptFile.MD5DeEncryptFileForKey(triple, key));
        Assert.Equal("", EncryptFile.MD5DeEncryptFileForKey("not base64!", key));
    }

    [Fact]
    public void ConvertsTimesFrom1970At8()
    {
        // 8:00:01 on 2 January 1970 counts as 86401 seconds, so times are taken as UTC+8.
        DateTime dayLater = new DateTime(1970, 1, 2, 8, 0, 1);
        Assert.Equal(86401000, FunctionTools.DateTimeToUnixTime(dayLater));
        Assert.Equal(86401, FunctionTools.DateTimeToUnixTimeTen(dayLater));

        // The reverse direction converts to the local zone instead, not UTC+8.
        DateTime localEpoch = TimeZoneInfo.ConvertTimeFromUtc(new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc), TimeZoneInfo.Local);
        Assert.Equal(localEpoch.AddMilliseconds(86401500), FunctionTools.UnixTimeToDateTime("86401500"));
    }

    [Fact]
    public void BuildsJsonText()
    {
        Dictionary<string, string> fields = new Dictionary<string, string> { { "id", "1" }, { "list", "[2]" }, { "name", "Ann" } };

        // With a wrapper name every value goes in unquoted, even the text Ann.
        Assert.Equal("{\"user\":{\"id\":1,\"list\":[2],\"name\":Ann}}", FunctionTools.JsonDateCombination("user", fields));
        Assert.Equal("{\"id\":\"1\",\"list\":\"[2]\",\"name\":\"Ann\"}", FunctionTools.JsonDateCombination(null, fields));
        // Listed keys go unquoted; the rest stay quoted.
        Assert.Equal("{\"id\":1,\"list\":[2],\"name\":\"Ann\"}", FunctionTools.JsonDateCombination(null, fields, new[] { "id", "list" }));
        Assert.Equal("{\"id\":1,\"list\":\"[2]\",\"name\":\"Ann\"}", FunctionTools.JsonDateCombination(null, fields, new[] { "id" }));
        Assert.Equal("{\"id\":1,\"list\":\"[2]\",\"name\":\"Ann\"}", FunctionTools.SpecialJsonCombination(fields, new[] { "id" }));
    }

    [Fact]
    public void DecodesAndSplitsText()
    {
        Assert.Equal("中文", FunctionTools.UnicodeToString(@"\u4e2d\u6587"));
        Assert.Equal(new[] { "a", "b", "c" }, FunctionTools.ClipString("#", "a#b#c"));
    }

    [Fact]
    public void DisposingAnAnimationDestroysItsTextures()
    {
        // Dispose destroys each texture but keeps the list, whose items then test false.
        AllPartSInfo info = new AllPartSInfo { Texs = new List<Texture2D> { new Texture2D(2, 2), new Texture2D(4, 4) } };
        Assert.True(info.Texs.All(texture => (bool)texture));

        info.Dispose();

        Assert.True(info.Texs.All(texture => !texture));
    }
}
