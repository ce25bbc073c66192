using Assets.A;

/// <summary>
/// 自定义UI
/// </summary>
public class DCustomUIData
{
    public DEvent[] eventPreLoad;
    public DEvent[] eventAfterLoad;
    public DCustomUiItem[] itemCustomUI;
    public int iShowEffect;					//淡入淡出效果
    public bool bIsMouseExit;
    public bool bIsKeyExit;

    /// <summary>
    /// Reads, in order: a discarded int, the pre-load events, the after-load events, the UI items,
    /// then the effect and the two exit flags. On a read error, arrays not yet reached stay null
    /// and later values stay at their defaults.
    /// </summary>
    public DCustomUIData(OReadData Read)
    {
        try
        {
            Read.ReadInt();     //4B
            //事件列表，0-1000，平台自带编辑器
            eventPreLoad = new DEvent[Read.ReadInt()];          //4B N 进入自定义事件列表
            for (int i = 0; i < eventPreLoad.Length; ++i)
            {
                // Each event is preceded by an order value that is read and discarded, so the
                // array keeps file order.
                Read.ReadInt();  //4B  自定义事件的顺序
                eventPreLoad[i] = new DEvent(Read);
            }
            eventAfterLoad = new DEvent[Read.ReadInt()];            //4B N 背景图初始化后事件列表
            for (int i = 0; i < eventAfterLoad.Length; ++i)
            {
                Read.ReadInt(); //4B 背景图初始化后自定义事件的顺序
                eventAfterLoad[i] = new DEvent(Read);
            }
            // Each item catches its own errors, so after a failing item the loop continues from
            // the current stream position.
            itemCustomUI = new DCustomUiItem[Read.ReadInt()];       //4B N UI
            for (int i = 0; i < itemCustomUI.Length; ++i)
            {
                itemCustomUI[i] = new DCustomUiItem(Read);
            }
            iShowEffect = Read.ReadInt();           //4B 界面显示效果
            bIsMouseExit = Read.ReadBool();         //4B 是否需要监听鼠标退出事件
            bIsKeyExit = Read.ReadBool();           //4B 是否需要监听ESC按键事件
        }catch(System.Exception e)
        {
            LogUtils.GetInstance().WriteLog("****************DCustomUIData*******************");
            LogUtils.GetInstance().WriteLog(e.Message);
        }
    }

}

/*允许一个控件添加多个回调，并且每个回调支持多个event事件*/
public class DCustomUiItem
{
    public DEvent[] events;
    public int type;
    public int x;
    public int y;
    public int index;				//默认勾选项		type=参数 条形显示时为当前格数
    public int maxIndex;            //条形显示时的总格子数
    public int stringIndex;			//对象的索引
    public bool isUserString;		//type=参数时是否允许使用string		
    public bool isUserVar;			//type=参数时是否允许使用变量
    public bool isUserIndex;		//当时参数时用来标志默认选项类型是常数还是变量		如果是变量则取DCustomUiItem-index变量所存储的索引
    public string image1;			//背景图片
    public string image2;			//勾选|滑块|按钮时高亮图片
    public OColor color;			//字体颜色

    /// <summary>
    /// The read order differs from the declaration order. The images come before stringIndex and
    /// the position, and index and maxIndex come after isUserIndex.
    /// </summary>
    public DCustomUiItem(OReadData Read)
    {
        try
        {
            // One leading int is read and discarded; each event below is also preceded by one.
            Read.ReadInt();		//4B
            //事件列表，0-1000，平台自带编辑器
            events = new DEvent[Read.ReadInt()];			 //4B N
            for (int i = 0; i < events.Length; ++i)
            {
                Read.ReadInt();  //4B
                events[i] = new DEvent(Read);
            }
            //class int type; //1B 数量(0=无，1=Button，2=Movie，3=参数，, 4=Check，5=滑块， 6=列表，7=内容)
            type = Read.ReadInt();							//4B
            isUserString = Read.ReadBool();					//4B
            image1 = Read.ReadString();						//4B			N N
            image2 = Read.ReadString();                     //4B           N	N
            stringIndex = Read.ReadInt();					//4B
            isUserVar = Read.ReadBool();					//4B
            x = Read.ReadInt();					            //4B
            y = Read.ReadInt();					            //4B
            isUserIndex = Read.ReadBool();					//4B
            index = Read.ReadInt();					        //4B
            maxIndex = Read.ReadInt();					    //4B
            //颜色
            color = new OColor(Read.ReadString());	  	    //4B			N N
        }
        catch (System.Exception e)
        {
            LogUtils.GetInstance().WriteLog("****************DCustomUiiTEM*******************");
            LogUtils.GetInstance().WriteLog(e.Message);
        }
    }
}
