/*
 * Records a button index and its x, y position, either read from a stream after a skipped leading
 * int or set directly. A failed read is logged and leaves the remaining fields at zero.
 */
using UnityEngine;
using System;
using Assets.A;

public class DButtonIndex
{
	public int iIndex;
	public int x;
	public int y;

	public DButtonIndex(OReadData Read)
	{
		try {
			Read.ReadInt();
			this.iIndex = Read.ReadInt();
			this.x = Read.ReadInt();
			this.y = Read.ReadInt();
		} catch(System.Exception e){
			LogUtils.GetInstance().WriteLog("****************DButtonIndex*******************");
			LogUtils.GetInstance().WriteLog(e.Message);
		}
	}

	public DButtonIndex(int iIndex, int x, int y)
    {
        this.iIndex = iIndex;
        this.x = x;
        this.y = y;
    }

}
