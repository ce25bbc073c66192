/*
 * Reads a menu screen as a skipped int, a background file name and a counted array of DButtonIndex
 * records. A failed read is logged, and any buttons not yet read stay null.
 */
using UnityEngine;

/// <summary>
/// 自定义菜单界面数据结构类
/// </summary>
public class DGameMenu{
	public DFileName backImage;							//背景图片
	public DButtonIndex[] buttons;						//按钮文件名数组
	public DGameMenu(OReadData read){
		try{
			read.ReadInt();
			this.backImage = new DFileName(read);
			int count = read.ReadInt();
			this.buttons = new DButtonIndex[count];
			for (int i = 0; i < this.buttons.Length; i++) {
				this.buttons[i] = new DButtonIndex(read);
			}
		} catch(System.Exception e){
			Assets.A.LogUtils.GetInstance().WriteLog("****************DGameMenu*******************");
			Assets.A.LogUtils.GetInstance().WriteLog(e.Message);
		}
	}
}
