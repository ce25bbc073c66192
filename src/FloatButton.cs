/*
 * Reads floating button groups from an OReadData stream. DFloatButtonData reads its event list,
 * position and name, then a counted list of DFloatButtonElementData entries, each of which reads
 * its own fields. Element reads are not guarded, so a failed element is caught and logged by
 * DFloatButtonData, which keeps the elements already added.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using Assets.A;

public class DFloatButtonData {
    public int x;
    public int y;
    public string name; 

    public DEvent[] eventList;
    /// <summary>
    /// Initialized here so the list exists even after the parameterless constructor, which leaves
    /// eventList null.
    /// </summary>
    public List<DFloatButtonElementData> elementList = new List<DFloatButtonElementData>();

    public DFloatButtonData()
    {
        x = 0;
        y = 0;
        name = "";
    }

    public DFloatButtonData(OReadData read) {
        try {
            int size = read.ReadInt();              //4B
            eventList = new DEvent[size];
            // Each event is preceded by an int that is read and discarded before DEvent reads its
            // own fields.
            for (int i = 0; i < size; ++i) {
                read.ReadInt();                     //4B
                DEvent evt = new DEvent(read);
                eventList[i] = evt;
            }
            //悬浮按钮名称
            x       = read.ReadInt();               //4B	4  悬浮按钮位置
            y       = read.ReadInt();               //4B    4  
            name    = read.ReadString();            //4B    4+n n
            //悬浮按钮组
            size    = read.ReadInt();               //4B    4  按钮数量
            for (int i = 0; i < size; ++i) {
                DFloatButtonElementData elementData = new DFloatButtonElementData(read);
                elementList.Add(elementData);
            }
        } catch (System.Exception e) {
            LogUtils.GetInstance().WriteLog("****************DFloatButtonData*******************");
            LogUtils.GetInstance().WriteLog(e.Message);
        }
    }
}



public class DFloatButtonElementData {

    public int type;	//类型	按钮|滑块|选中框|文本			4B
    public int x;			//显示的位置							4B
    public int y;
    public string image;			//使用的图片（滑块为背景图）			4B+N N
    public string image1;			//滑块高亮
    public bool isUserString;			//文本是否使用字符串
    public int indexOfStr;				//索引 数值index 和 变量 index 都从1开始 0表示不调用字符串
    public int stringIndex;				//字符串ｉｄ|变量ｉｄ
    public int varIndex;					//滑块时保存对应的索引
    public OColor fontColor;		//文本颜色

    /// <summary>
    /// The default element is type 0 at the origin, with empty image names and white text.
    /// </summary>
    public DFloatButtonElementData() {
        type = 0;
        x = 0;
        y = 0;
        image = "";
        image1 = "";
        isUserString = false;
        indexOfStr = 0;
        stringIndex = 0;
        varIndex = 0;
        fontColor = new OColor(255, 255, 255);

    }

    public DFloatButtonElementData(OReadData read)
    {
        type = read.ReadInt();          //4B
        x = read.ReadInt();             //4B
        y = read.ReadInt();             //4B
        image = read.ReadString();      //4B + N
        isUserString = read.ReadBool(); //4B
        indexOfStr = read.ReadInt();    //4B
        stringIndex = read.ReadInt();   //4B
        varIndex = read.ReadInt();      //4B
        //文本
        if(type == 3)   image1 = read.ReadString();     //4B + N
        else            fontColor = new OColor(read.ReadString());  //颜色 4B
    }
}
