/*
 * Holds a button's name, its normal and hover image file names and its position, read in that
 * order after a skipped leading int. It loads its two images as textures through PathHelper and
 * OBitmap.
 */
using UnityEngine;
using Assets.A;

public class DButton
{
    public string strName;
    public DFileName dfnBtnNormal;
	public DFileName dfnBtnHover;
    public int x;
    public int y;

    public DButton(OReadData Read)
    {
		try {
			Read.ReadInt();
			this.strName = Read.ReadString();
			this.dfnBtnNormal = new DFileName(Read);
			this.dfnBtnHover = new DFileName(Read);
			this.x = Read.ReadInt();
			this.y = Read.ReadInt();
		} catch(System.Exception e){
			LogUtils.GetInstance().WriteLog("****************DBUTTON*******************");
			LogUtils.GetInstance().WriteLog(e.Message);
		}
    }

    /// <summary>
    /// True when either image name is empty, so a button counts as present only when it has both
    /// images.
    /// </summary>
    public bool IsNull()
    {
		return this.dfnBtnNormal.IsNull () || this.dfnBtnHover.IsNull ();
    }

    public UnityEngine.Texture2D[] LoadAllImage()
    {
		return new UnityEngine.Texture2D[]{LoadButtonImage (DButtonType.Normal), LoadButtonImage (DButtonType.Hover)};
    }
    
    //加载并返回button hover或normal图片
    public UnityEngine.Texture2D LoadButtonImage(DButtonType type)
    {
		// A type other than Hover or Normal leaves the path empty, and the empty path is still
		// passed to PathHelper.GetButtonPath.
		string path = string.Empty;
		if (type == DButtonType.Hover) {
			path = this.dfnBtnHover.strName;
		} else if (type == DButtonType.Normal) {
			path = this.dfnBtnNormal.strName;
		}
		return OBitmap.LoadBitmap (PathHelper.GetButtonPath(path));
    }
}
