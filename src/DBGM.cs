/*
 * Reads a background-music selection screen from an OReadData stream. DBGM reads its fixed fields,
 * then a counted list of DBGMItem entries, then a viewport and two DButtonIndex records. Every
 * constructor consumes values strictly in sequence, so the order of reads must match the stored
 * layout exactly. An error is caught and logged in the object where it happens, and that object's
 * later fields keep their defaults.
 */
using UnityEngine;
using Assets.A;

public class DBGM {
    public DFileName backImage;
    public class DBGMItem {
        public string name;
        public DFileName bgmPath;
        public DFileName picPath;
        public string message;

        /// <summary>
        /// Reads and discards a leading int, then reads the name, music file, picture file and
        /// message. If a read fails, the entry is logged and kept with its remaining fields null.
        /// The outer loop then goes on reading from wherever the stream stopped.
        /// </summary>
        public DBGMItem(OReadData read) {
            try {
                read.ReadInt();
                name 		= read.ReadString();
                bgmPath 	= new DFileName(read);
                picPath 	= new DFileName(read);
                message 	= read.ReadString();
            } catch (System.Exception e) {
                LogUtils.GetInstance().WriteLog("****************DBGM2*******************");
                LogUtils.GetInstance().WriteLog(e.Message);
            }
        }
    }

    public int column;
    public int spanRow;
    public int spanCol;
    public bool showPic;
    public bool showMsg;

    public int px;
    public int py;
    public int mx;
    public int my;
    public int nx;
    public int ny;
    public string noName;
    public DFileName noPic;
    public DBGMItem[] bgmList;
    public DViewport viewport;
    public DButtonIndex selectButton;
    public DButtonIndex closeButton;

    public DBGM(OReadData read) {
        try {
            read.ReadInt();
            backImage 	= new DFileName(read);
            column 		= read.ReadInt();
            spanRow 	= read.ReadInt();
            spanCol 	= read.ReadInt();

            showPic 	= read.ReadBool();
            showMsg 	= read.ReadBool();
            px 			= read.ReadInt();
            py 			= read.ReadInt();

            mx 			= read.ReadInt();
            my 			= read.ReadInt();
            nx 			= read.ReadInt();
            ny 			= read.ReadInt();
            noName 		= read.ReadString();

            noPic 		= new DFileName(read);
            bgmList 	= new DBGMItem[read.ReadInt()];
            for (int count = 0; count < bgmList.Length; ++count) {
                bgmList[count] = new DBGMItem(read);
            }

            viewport 		= new DViewport(read);
            selectButton 	= new DButtonIndex(read);
            closeButton 	= new DButtonIndex(read);
        } catch (System.Exception e) {
            LogUtils.GetInstance().WriteLog("****************DBGM*******************");
            LogUtils.GetInstance().WriteLog(e.Message);
        }
    }
}
