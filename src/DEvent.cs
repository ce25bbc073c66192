/*
 * Holds one script command: a code, an indent depth and a list of string arguments, either read
 * from an OReadData stream or set directly.
 */
using UnityEngine;
using Assets.A;

//Event 1008 list
//刷新Screen时不可插入的Event，界面调取处理时可以不调用刷新Screen，放在Event list中处理逻辑时屏幕刷新要调到非刷新处执行
public class DEvent {
    public int Code;		//4B 四字节整型 = 对应上述Event内容列表中《code类型数值》
    public int Indent;	    //4B 四字节整型 = 为无限制数字，输入数值与命令前方有几个“|”符号有关（为脚本树形表示法）：当输入数值为0时，相关命令前方“|”数量通常为0；当输入数值为1时，相关命令前方“|”数量通常为1；当输入数值为2时，相关命令前方“|”数量通常为2；以次类推。
    public int Argc;      //4B 参数总数（以下为1..N，也就是说一个Event有N个参数。每一个参数长度不同，如果是int内存占4B，如果为string内存占字符长度B）
    public string[] Argv; //4B 整型或4字节整型=命令类型是文字信息的长度值，如果命令类型不为文字信息，该值始终为0（这几个字节就表示freeform的宽度），每个freeform前面有四个字节表示宽度值

    public DEvent(OReadData Read)
    {
		try {
        	Code 	= Read.ReadInt();
        	Indent 	= Read.ReadInt();
        	Argc 	= Read.ReadInt();
        	// A negative Argc throws when the array is created. The exception is caught and
        	// logged, and Argv stays null.
        	Argv 	= new string[Argc];
        	for(int i = 0; i < Argc; ++ i)
        	{
            	Argv[i] = Read.ReadString(); 
            	// Backslashes become forward slashes in every argument unless the code is 100,
            	// 215, 107 or 221, which keep their text as read. With code 101, the argument a\b
            	// becomes a/b.
            	if(Code != 100 && Code != 215 &&Code != 107&&Code !=221)
                	Argv[i] = Argv[i].Replace('\\','/');
        	}
		} catch(System.Exception e){
			LogUtils.GetInstance().WriteLog("****************DEvent*******************");
			LogUtils.GetInstance().WriteLog(e.Message);
		}
    }
    public DEvent(int code,int indent,int argc,string[] argv)
    {
        Code = code;
        Indent = indent;
        Argc = argc;
        Argv = argv;
    }
}
