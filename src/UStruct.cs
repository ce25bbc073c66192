using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// One animation part and its frames.
/// </summary>
public class DAnimationPart
{
    /// <summary>
    /// 部件 名称
    /// </summary>
    public string Name{get;set;}
    public int Count { get; set; }

    public List<DFrameInfo> Frames { get; set; }

    /// <summary>
    /// Playback state for this part, kept alongside Frames.
    /// </summary>
    public int CurrentIndex=0;
   
    public bool isStop=false;
    public int loopTime=0;
}

public class DFrameInfo
{
    public int Index { get; set; }
    public int Time { get; set; }
    public int CurentTime=0;
}

/// <summary>
/// 九宫格部件
/// </summary>
public class AllPartSInfo : System.IDisposable
{
    /// <summary>
    /// 角色名字或者特效的名字
    /// </summary>
    public string Name;
    /// <summary>
    /// 包括各种动作序列，动作
    /// </summary>
    public List<DAnimationPart> Parts;

    /// <summary>
    /// 选用素材的序列号图片
    /// </summary>
    public List<Texture2D> Texs;
    /// <summary>
    /// 初始化资源是否加载结束
    /// </summary>
    public bool isDone=false;
    /// <summary>
    /// 表示当前动作内容（重复，停止，一次）＝－1(重复)=0（一次）＞0（停止）
    /// </summary>
    public DEvent eventId;

    /// <summary>
    /// 默认动作id
    /// </summary>
    public int defaultPartActionId = 0;
    /// <summary>
    /// 0=角色跟随特效：！0特效跟随角色播放一次当前的动作id
    /// </summary>
    public int partType = 0;
    /// <summary>
    /// 角色跟随特效的时候设置，记录根节点的动作播放次数
    /// </summary>
    public Dictionary<int, int> oafPlayType;

    /// <summary>
    /// Destroys only the loaded textures, and Unity defers the destruction to the end of the frame.
    /// Parts and the list itself are kept, and a null Texs does nothing.
    /// </summary>
    public void Dispose()
    {
        if (this.Texs != null)
        {
            for (int i = 0; i < this.Texs.Count; i++)
            {
                MonoBehaviour.Destroy(this.Texs[i]);
            }
        }
    }
}
