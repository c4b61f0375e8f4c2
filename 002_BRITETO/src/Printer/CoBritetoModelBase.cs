/*
 * Holds a set of integer flags for the printer model classes. ResetPara clears them all to zero,
 * and the CoBase constructor calls it, so every new object starts with all flags at zero.
 * CoBritetoOemBase adds a ResetPara that hides the base one and calls it. Because the base method
 * is not virtual, the declared type of the reference decides which version runs, so a call through
 * a CoBase variable runs only the base version.
 */
namespace BRITETO.Printer {
    /// <summary>
    /// 本层是对Printer基类那里的移动
    /// </summary>

    public abstract class CoBase
    {
        public CoBase()
        {
            // Runs before any derived constructor body, so the flags are already zero when that
            // body starts.
            ResetPara();
        }

        public void ResetPara()
        {
            // Every flag declared below is zeroed here; a flag left out of this list would keep
            // its previous value across a reset.
            this.IsbtnHardwareInfo = 0;
            this.IsButtonIDSN = 0;
            this.IsbtnFactorySetting = 0;
            this.SetCutterMode = 0;
            this.IsbtnCheckCRC = 0;
            this.IsbtnDevicePara = 0;
            this.SetSensorFeed = 0;
            this.IsbtnSetBTFunction = 0;
            this.IsbtnEthernetSetting = 0;
        }

        private int fIsbtnHardwareInfo;
        public int IsbtnHardwareInfo
        {
            get { return fIsbtnHardwareInfo; }
            set { fIsbtnHardwareInfo = value; }
        }

        private int fIsButtonIDSN;
        public int IsButtonIDSN
        {
            get { return fIsButtonIDSN; }
            set { fIsButtonIDSN = value; }
        }

        private int fIsbtnFactorySetting;
        public int IsbtnFactorySetting
        {
            get { return fIsbtnFactorySetting; }
            set { fIsbtnFactorySetting = value; }
        }

        private int fSetCutterMode;
        public int SetCutterMode
        {
            set { fSetCutterMode = value; }
            get { return fSetCutterMode; }
        }

        private int fIsbtnCheckCRC;
        public int IsbtnCheckCRC
        {
            set { fIsbtnCheckCRC = value; }
            get { return fIsbtnCheckCRC; }
        }
        /// <summary>
        /// 判断设备参数是否设置
        /// </summary>
        private int fIsbtnDevicePara;
        public int IsbtnDevicePara
        {
            set { fIsbtnDevicePara = value; }
            get { return fIsbtnDevicePara; }
        }
        private int fSetSensorFeed;
        public int SetSensorFeed
        {
            set { fSetSensorFeed = value; }
            get { return fSetSensorFeed; }
        }

        /// <summary>
        /// 判断设置控制蓝牙功能是否设置
        /// </summary>
        private int fIsbtnSetBTFunction;
        public int IsbtnSetBTFunction
        {
            set { fIsbtnSetBTFunction = value; }
            get { return fIsbtnSetBTFunction; }
        }


        private int fIsbtnEthernetSetting;//以太网
        public int IsbtnEthernetSetting
        {
            set { fIsbtnEthernetSetting = value; }
            get { return fIsbtnEthernetSetting; }
        }

    }




    /// <summary>
    /// Oem厂家机型基类
    /// </summary>
    public abstract class CoBritetoOemBase : CoBase
    {
        public CoBritetoOemBase()
        {
            // The CoBase constructor has already run its own ResetPara, so a new object is reset
            // twice, the second time through this hiding method.
            ResetPara();
        }

        public new void ResetPara()
        {
            // 如果父类的成员没有Virtual，最好是明确的隐藏父类的成员，不然会引起歧义，VS会给以警告
            base.ResetPara();	//必须先调用父类的重置
        }
    }
}
