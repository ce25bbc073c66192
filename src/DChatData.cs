/*
 * Models a chat box. DChatData holds position, size, turn, keep and level values plus an ordered
 * list of DChatItem entries; DItemSaveData and DChatSaveData are serializable field bags for
 * storing such data. The list is created only by the eight-argument constructor. With the other
 * constructors it stays null, and the list methods do nothing or return null or -1. Items are
 * compared by reference, since DChatItem does not override equality.
 */
using UnityEngine;
using System.Collections.Generic;

public class DChatData
{
    private int id = 0;
    private int turn = 0;
    private int keep = 0;
    private int startX = 0;
    private int startY = 0;
    private int width = 0;
    private int height = 0;
    private int level = 0;
    private string msg = string.Empty;
    private List<DChatItem> itemList;

    public DChatData() { }

    public DChatData(int id)
    {
        this.id = id;
    }

    /// <summary>
    /// Only this constructor allocates itemList, so only chats built here can hold items. The level
    /// stays 0 until SetLevel is called.
    /// </summary>
    public DChatData(int id, int turn, int keep, int startX, int startY, int width, int height, string msg)
    {
        this.id = id;
        this.turn = turn;
        this.keep = keep;
        this.startX = startX;
        this.startY = startY;
        this.width = width;
        this.height = height;
        this.msg = msg;
        itemList = new List<DChatItem>();
    }

    //更新更改了的对话数值
    public void Modify(DChatData chatData)
    {
        // Copies every value except id, level and the item list, so the target keeps its identity
        // and its items.
        this.turn = chatData.turn;
        this.keep = chatData.keep;
        this.startX = chatData.startX;
        this.startY = chatData.startY;
        this.width = chatData.width;
        this.height = chatData.height;
        this.msg = chatData.msg;
    }

    #region get方法
    public int GetID() { return this.id; }
    public int GetTurn() { return this.turn; }
    public int GetKeep() { return this.keep; }
    public int GetStartX() { return this.startX; }
    public int GetStartY() { return this.startY; }
    public int GetLevel() { return this.level; }
    public void SetLevel(int level) { this.level = level; }
    public int GetWidth() { return this.width; }
    public int GetHeight() { return this.height; }
    #endregion
    #region 对话片段list操作
    public void AddItem(DChatItem item)
    {
        if (itemList == null) return;
        // Contains skips an instance that is already in the list, so each item appears at most
        // once.
        if (!itemList.Contains(item)) itemList.Add(item);
    }

    //获取对话片段list
    public List<DChatItem> GetItemList()
    {
        // Returns the live list, not a copy, so changes made by the caller show up in this chat.
        if (itemList == null) return null;
        return itemList;
    }

    //获取对话片段在片段list中的位置
    public int GetItemIndex(DChatItem item)
    {
        if (itemList == null) return -1;
        // Linear search by reference. It also returns -1 when the list is null.
        for (int i = 0; i < itemList.Count; i++)
        {
            if (itemList[i] == item) return i;
        }
        return -1;
    }
    //获取位置的上一个对话片段
    public DChatItem GetLastItem(DChatItem item)
    {
        int lastIndex = GetItemIndex(item);
        // Returns null for an item not in the list and for the first item. For an item at index 2
        // it returns the item at index 1.
        if (lastIndex == -1 || (lastIndex - 1) < 0) return null;
        return itemList[(lastIndex - 1)];
    }

    //获取位置的下一个对话片段
    public DChatItem GetNextItem(DChatItem item)
    {
        int lastIndex = GetItemIndex(item);
        // GetItemIndex returns -1 first when the list is null, so itemList.Count is read only when
        // the list exists. The last item has no next item and gives null.
        if (lastIndex == -1 || (lastIndex + 1) >= itemList.Count) return null;
        return itemList[(lastIndex + 1)];
    }

    //在片段list移除对话片段
    public void RemoveItem(DChatItem item)
    {
        if (itemList == null) return;
        if (itemList.Contains(item)) itemList.Remove(item);
    }

    //清空片段list
    public void ClearItem()
    {
        if (itemList == null) return;
        itemList.Clear();
    }
    #endregion
}

//对话数据字段存储组合
[System.Serializable]
public class DItemSaveData
{
    public string message;
    public string bottomPath;
    public string type;
    public string facePath;
    public string size;
    public string layout;
    public string name;
    public string voiceIconPath;
    public DItemSaveData() { }
}

//对话数据存储
[System.Serializable]
public class DChatSaveData
{
    public int height;
    public int width;
    public int x;
    public int y;
    public bool visible;
    public int level;
    public List<DItemSaveData> data;
    public DChatSaveData() { }
}

//对话内容
public class DChatItem
{
    private int id = 0;
    private int pos = 0;
	private string framePic = string.Empty;//内容框贴图
    private int type = 0;
    private string name = string.Empty;
    private string head = string.Empty;
    private string content = string.Empty;
    private int size = 0;//大小
    private string msg = string.Empty;
    private int eventID = 0;             //点击子对话框响应事件
    private string voicePic = string.Empty;
    public DChatItem() { }

    /// <summary>
    /// Sets every field at once. There are no setters, so a DChatItem does not change after it is
    /// built.
    /// </summary>
    public DChatItem(int id, int pos, string framePic, int type, string name, string head, string content, int size, string msg,int eventID,string voicePic)
    {
        this.id = id;
        this.pos = pos;
        this.framePic = framePic;
        this.type = type;
        this.name = name;
        this.head = head;
        this.content = content;
        this.size = size;
        this.msg = msg;
        this.eventID = eventID;
        this.voicePic = voicePic;
    }

    public int GetID() { return this.id; }
    public int GetPos() { return this.pos; }
    public string GetFramePic() { return this.framePic; }
    public int GetItemType() { return this.type; }
    public string GetName() { return this.name; }
    public string GetHead() { return this.head; }
    public string GetContent() { return this.content; }
    public int GetSize() { return this.size; }
    public string GetMsg() { return this.msg; }
    public string GetVoicePic() { return this.voicePic; }
}
