/*
 * Reads a CG gallery screen from an OReadData stream in this order: a skipped leading int, the
 * background, grid and message settings, zoom and CG position, the noPic file name, a counted list
 * of DCGItem entries, a viewport, and then the back and close buttons. Neither DCG nor DCGItem
 * catches exceptions, so a failed read propagates to the caller.
 */
using UnityEngine;
using Assets.A;

public class DCG {
    public DFileName backimage;
    public int column;
    public int spanRow;
    public int spanCol;
    public bool showMessage;
    public int megX;
    public int megY;
    public int zoom;
    public int cgX;
    public int cgY;
    public DFileName noPic;
    public DCGItem[] cgList;
    public DViewport viewport;
    public DButtonIndex backButton;
    public DButtonIndex closeButton;

    public DCG(OReadData read) {
        read.ReadInt();
        backimage 		= new DFileName(read);
        column 			= read.ReadInt();
        spanRow 		= read.ReadInt();
        spanCol 		= read.ReadInt();
        showMessage 	= read.ReadBool();
        megX 			= read.ReadInt();
        megY 			= read.ReadInt();
        zoom 			= read.ReadInt();
        cgX 			= read.ReadInt();
        cgY 			= read.ReadInt();
        noPic 			= new DFileName(read);
        // The count read here sizes the array. Each DCGItem then reads a skipped int, its name,
        // its file name and its message.
        int cgListSize 	= read.ReadInt();
        cgList = new DCGItem[cgListSize];
        for (int j = 0; j < cgList.Length; ++j) {
            cgList[j] = new DCGItem(read);
        }
        viewport 		= new DViewport(read);
        backButton 		= new DButtonIndex(read);
        closeButton 	= new DButtonIndex(read);
    }

    public class DCGItem {
        public string name;
        public DFileName cgPath;
        public string message;
        public DCGItem(OReadData read) {
            read.ReadInt();
            name 	= read.ReadString();
            cgPath 	= new DFileName(read);
            message = read.ReadString();
        }
    }
}
