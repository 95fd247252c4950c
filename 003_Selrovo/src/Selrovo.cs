using System;

namespace Selrovo.Generated.ServiceFiles
{
    public class NumericEntry1Service : SelrovoService
    {
        public void Action_0() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "0");
        }

        public void Action_1() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "1");
        }

        public void Action_2() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "2");
        }

        public void Action_3() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "3");
        }

        public void Action_4() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "4");
        }

        public void Action_5() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "5");
        }

        public void Action_6() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "6");
        }

        public void Action_7() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "7");
        }

        public void Action_8() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "8");
        }

        public void Action_9() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "9");
        }

        public void Action_10() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "10");
        }

        public void Action_100() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "100");
        }

        public void Action_10_100() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "10_100");
        }

        internal override bool SetVariable(string name, string value) { return false; }

        public NumericEntry1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class PanTiltZoom1Service : SelrovoService
    {
        public void MoveLeft() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveLeft");
        }

        public void MoveRight() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveRight");
        }

        public void MoveUp() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveUp");
        }

        public void MoveDown() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "MoveDown");
        }

        public void ZoomIn() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ZoomIn");
        }

        public void ZoomOut() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ZoomOut");
        }

        public void VerticalPatrol() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "VerticalPatrol");
        }

        public void HorizontalPatrol() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "HorizontalPatrol");
        }

        public void GoToPreset(byte presetNumber) {
            Engine.Luup_CallAction(DeviceId, ServiceId, "GoToPreset", String.Format("presetNumber={0}", ToLuup(presetNumber)));
        }

        internal override bool SetVariable(string name, string value) { return false; }

        public PanTiltZoom1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class PIP1Service : SelrovoService
    {
        public void ChannelDown() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ChannelDown");
        }

        public void ChannelUp() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ChannelUp");
        }

        public void Freeze() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Freeze");
        }

        public void Input() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Input");
        }

        public void Move() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Move");
        }

        public void Multi() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Multi");
        }

        public void Off() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Off");
        }

        public void On() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "On");
        }

        public void Size() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Size");
        }

        public void Swap() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "Swap");
        }

        internal override bool SetVariable(string name, string value) { return false; }

        public PIP1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class Scene1Service : SelrovoService
    {
        public void RunScene() {
            Engine.Luup_CallAction(DeviceId, ServiceId, "RunScene");
        }

        internal override bool SetVariable(string name, string value) { return false; }

        public Scene1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class SceneController1Service : SelrovoService
    {
        private ushort? _msl_SceneActivated;

        public ushort sl_SceneActivated
        {
            get { return _msl_SceneActivated ?? Getsl_SceneActivated(); }
        }

        public ushort Getsl_SceneActivated() {
            _msl_SceneActivated = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_SceneActivated"));
            return (ushort)_msl_SceneActivated;
        }

        private ushort? _msl_SceneDeactivated;

        public ushort sl_SceneDeactivated
        {
            get { return _msl_SceneDeactivated ?? Getsl_SceneDeactivated(); }
        }

        public ushort Getsl_SceneDeactivated() {
            _msl_SceneDeactivated = FromLuupUInt16(Engine.Luup_VariableGet(DeviceId, ServiceId, "sl_SceneDeactivated"));
            return (ushort)_msl_SceneDeactivated;
        }

        private string _mScenes;

        public string Scenes
        {
            get { return _mScenes ?? GetScenes(); }
        }

        public string GetScenes() {
            _mScenes = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Scenes"));
            return _mScenes;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Scenes":
                    _mScenes = FromLuupString(value);
                    return true;
                    case "sl_SceneActivated":
                    _msl_SceneActivated = FromLuupUInt16(value);
                    return true;
                    case "sl_SceneDeactivated":
                    _msl_SceneDeactivated = FromLuupUInt16(value);
                    return true;
            }
            return false;
        }

        public SceneController1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class SceneControllerLED1Service : SelrovoService
    {
        private byte? _mLight;

        public byte Light
        {
            get { return _mLight ?? GetLight(); }
        }

        public byte GetLight() {
            _mLight = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "Light"));
            return (byte)_mLight;
        }

        public void SetLight(byte newValue, byte indicator) {
            Engine.Luup_CallAction(DeviceId, ServiceId, "SetLight", String.Format("newValue={0}", ToLuup(newValue)), String.Format("Indicator={0}", ToLuup(indicator)));
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Light":
                    _mLight = FromLuupByte(value);
                    return true;
            }
            return false;
        }

        public SceneControllerLED1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class SecuritySensor1Service : SelrovoService
    {
        private bool? _mTripped;

        public bool Tripped
        {
            get { return _mTripped ?? GetTripped(); }
        }

        public bool GetTripped() {
            _mTripped = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Tripped"));
            return (bool)_mTripped;
        }

        private bool? _mArmed;

        public bool Armed
        {
            get { return _mArmed ?? GetArmed(); }
        }

        public string SetArmed(bool newArmedValue) {
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetArmed", String.Format("newArmedValue={0}", ToLuup(_mArmed = newArmedValue)));
        }

        public bool GetArmed() {
            _mArmed = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Armed"));
            return (bool)_mArmed;
        }

        private int? _mLastTrip;

        public int LastTrip
        {
            get { return _mLastTrip ?? GetLastTrip(); }
        }

        public int GetLastTrip() {
            _mLastTrip = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "LastTrip"));
            return (int)_mLastTrip;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Armed":
                    _mArmed = FromLuupBoolean(value);
                    return true;
                    case "LastTrip":
                    _mLastTrip = FromLuupInt32(value);
                    return true;
                    case "Tripped":
                    _mTripped = FromLuupBoolean(value);
                    return true;
            }
            return false;
        }

        public SecuritySensor1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class SerialPort1Service : SelrovoService
    {
        private string _mpath;

        public string path
        {
            get { return _mpath ?? Getpath(); }
        }

        public string Getpath() {
            _mpath = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "path"));
            return _mpath;
        }

        private uint? _mbaud;

        public uint baud
        {
            get { return _mbaud ?? Getbaud(); }
        }

        public string Setbaud(uint newbaud) {
            switch (newbaud.ToString()) {
                    case "300":
                    case "1200":
                    case "2400":
                    case "4800":
                    case "9600":
                    case "19200":
                    case "38400":
                    case "57600":
                    case "115200":
                    case "230400":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newbaud");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setbaud", String.Format("newbaud={0}", ToLuup(_mbaud = newbaud)));
        }

        public uint Getbaud() {
            _mbaud = FromLuupUInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "baud"));
            return (uint)_mbaud;
        }

        private byte? _mstopbits;

        public byte stopbits
        {
            get { return _mstopbits ?? Getstopbits(); }
        }

        public string Setstopbits(byte newstopbits) {
            switch (newstopbits.ToString()) {
                    case "0":
                    case "1":
                    case "2":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newstopbits");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setstopbits", String.Format("newstopbits={0}", ToLuup(_mstopbits = newstopbits)));
        }

        public byte Getstopbits() {
            _mstopbits = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "stopbits"));
            return (byte)_mstopbits;
        }

        private byte? _mdatabits;

        public byte databits
        {
            get { return _mdatabits ?? Getdatabits(); }
        }

        public string Setdatabits(byte newdatabits) {
            switch (newdatabits.ToString()) {
                    case "7":
                    case "8":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newdatabits");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setdatabits", String.Format("newdatabits={0}", ToLuup(_mdatabits = newdatabits)));
        }

        public byte Getdatabits() {
            _mdatabits = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "databits"));
            return (byte)_mdatabits;
        }

        private string _mparity;

        public string parity
        {
            get { return _mparity ?? Getparity(); }
        }

        public string Setparity(string newparity) {
            if (String.IsNullOrEmpty(newparity)) throw new ArgumentNullException("newparity");
            switch (newparity) {
                    case "none":
                    case "even":
                    case "odd":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newparity");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "Setparity", String.Format("newparity={0}", ToLuup(_mparity = newparity)));
        }

        public string Getparity() {
            _mparity = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "parity"));
            return _mparity;
        }

        private string _mvendor;

        public string vendor
        {
            get { return _mvendor ?? Getvendor(); }
        }

        public string Getvendor() {
            _mvendor = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "vendor"));
            return _mvendor;
        }

        private string _mproduct;

        public string product
        {
            get { return _mproduct ?? Getproduct(); }
        }

        public string Getproduct() {
            _mproduct = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "product"));
            return _mproduct;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "baud":
                    _mbaud = FromLuupUInt32(value);
                    return true;
                    case "databits":
                    _mdatabits = FromLuupByte(value);
                    return true;
                    case "parity":
                    _mparity = FromLuupString(value);
                    return true;
                    case "path":
                    _mpath = FromLuupString(value);
                    return true;
                    case "product":
                    _mproduct = FromLuupString(value);
                    return true;
                    case "stopbits":
                    _mstopbits = FromLuupByte(value);
                    return true;
                    case "vendor":
                    _mvendor = FromLuupString(value);
                    return true;
            }
            return false;
        }

        public SerialPort1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class SwitchPower1Service : SelrovoService
    {
        private bool? _mTarget;

        public bool Target
        {
            get { return _mTarget ?? GetTarget(); }
        }

        public string SetTarget(bool newTargetValue) {
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetTarget", String.Format("newTargetValue={0}", ToLuup(_mTarget = newTargetValue)));
        }

        public bool GetTarget() {
            _mTarget = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Target"));
            return (bool)_mTarget;
        }

        private bool? _mStatus;

        public bool Status
        {
            get { return _mStatus ?? GetStatus(); }
        }

        public bool GetStatus() {
            _mStatus = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "Status"));
            return (bool)_mStatus;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Status":
                    _mStatus = FromLuupBoolean(value);
                    return true;
                    case "Target":
                    _mTarget = FromLuupBoolean(value);
                    return true;
            }
            return false;
        }

        public SwitchPower1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class TemperatureSensor1Service : SelrovoService
    {
        private int? _mCurrentTemperature;

        public int CurrentTemperature
        {
            get { return _mCurrentTemperature ?? GetCurrentTemperature(); }
        }

        public string SetCurrentTemperature(int newCurrentTemperature) {
            if (newCurrentTemperature < 0 || newCurrentTemperature > 4000) throw new ArgumentOutOfRangeException("newCurrentTemperature");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetCurrentTemperature", String.Format("newCurrentTemperature={0}", ToLuup(_mCurrentTemperature = newCurrentTemperature)));
        }

        public int GetCurrentTemperature() {
            _mCurrentTemperature = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentTemperature"));
            return (int)_mCurrentTemperature;
        }

        private string _mApplication;

        public string Application
        {
            get { return _mApplication ?? GetApplication(); }
        }

        public string SetApplication(string newApplication) {
            if (String.IsNullOrEmpty(newApplication)) throw new ArgumentNullException("newApplication");
            switch (newApplication) {
                    case "Room":
                    case "Outdoor":
                    case "Pipe":
                    case "AirDuct":
                    break;
                    default:
                    throw new ArgumentOutOfRangeException("newApplication");
            }
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetApplication", String.Format("NewApplication={0}", ToLuup(_mApplication = newApplication)));
        }

        public string GetApplication() {
            _mApplication = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Application"));
            return _mApplication;
        }

        private string _mName;

        public string Name
        {
            get { return _mName ?? GetName(); }
        }

        public string SetName(string newName) {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", String.Format("NewName={0}", ToLuup(_mName = newName)));
        }

        public string GetName() {
            _mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
            return _mName;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Application":
                    _mApplication = FromLuupString(value);
                    return true;
                    case "CurrentTemperature":
                    _mCurrentTemperature = FromLuupInt32(value);
                    return true;
                    case "Name":
                    _mName = FromLuupString(value);
                    return true;
            }
            return false;
        }

        public TemperatureSensor1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class TemperatureSetpoint1Service : SelrovoService
    {
        private string _mApplication;

        public string Application
        {
            get { return _mApplication ?? GetApplication(); }
        }

        public string SetApplication(string newApplication) {
            if (String.IsNullOrEmpty(newApplication)) throw new ArgumentNullException("newApplication");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetApplication", String.Format("NewApplication={0}", ToLuup(_mApplication = newApplication)));
        }

        public string GetApplication() {
            _mApplication = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Application"));
            return _mApplication;
        }

        private int? _mCurrentSetpoint;

        public int CurrentSetpoint
        {
            get { return _mCurrentSetpoint ?? GetCurrentSetpoint(); }
        }

        public string SetCurrentSetpoint(int newCurrentSetpoint) {
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetCurrentSetpoint", String.Format("NewCurrentSetpoint={0}", ToLuup(_mCurrentSetpoint = newCurrentSetpoint)));
        }

        public int GetCurrentSetpoint() {
            _mCurrentSetpoint = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentSetpoint"));
            return (int)_mCurrentSetpoint;
        }

        private bool? _mSetpointAchieved;

        public bool SetpointAchieved
        {
            get { return _mSetpointAchieved ?? GetSetpointAchieved(); }
        }

        public bool GetSetpointAchieved() {
            _mSetpointAchieved = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointAchieved"));
            return (bool)_mSetpointAchieved;
        }

        private string _mName;

        public string Name
        {
            get { return _mName ?? GetName(); }
        }

        public string SetName(string newName) {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", String.Format("NewName={0}", ToLuup(_mName = newName)));
        }

        public string GetName() {
            _mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
            return _mName;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Application":
                    _mApplication = FromLuupString(value);
                    return true;
                    case "CurrentSetpoint":
                    _mCurrentSetpoint = FromLuupInt32(value);
                    return true;
                    case "Name":
                    _mName = FromLuupString(value);
                    return true;
                    case "SetpointAchieved":
                    _mSetpointAchieved = FromLuupBoolean(value);
                    return true;
            }
            return false;
        }

        public TemperatureSetpoint1Service(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class TemperatureSetpoint1_CoolService : SelrovoService
    {
        private string _mApplication;

        public string Application
        {
            get { return _mApplication ?? GetApplication(); }
        }

        public string SetApplication(string newApplication) {
            if (String.IsNullOrEmpty(newApplication)) throw new ArgumentNullException("newApplication");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetApplication", String.Format("NewApplication={0}", ToLuup(_mApplication = newApplication)));
        }

        public string GetApplication() {
            _mApplication = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Application"));
            return _mApplication;
        }

        private int? _mCurrentSetpoint;

        public int CurrentSetpoint
        {
            get { return _mCurrentSetpoint ?? GetCurrentSetpoint(); }
        }

        public string SetCurrentSetpoint(int newCurrentSetpoint) {
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetCurrentSetpoint", String.Format("NewCurrentSetpoint={0}", ToLuup(_mCurrentSetpoint = newCurrentSetpoint)));
        }

        public int GetCurrentSetpoint() {
            _mCurrentSetpoint = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentSetpoint"));
            return (int)_mCurrentSetpoint;
        }

        private int? _mSetpointTarget;

        public int SetpointTarget
        {
            get { return _mSetpointTarget ?? GetSetpointTarget(); }
        }

        public int GetSetpointTarget() {
            _mSetpointTarget = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointTarget"));
            return (int)_mSetpointTarget;
        }

        private bool? _mSetpointAchieved;

        public bool SetpointAchieved
        {
            get { return _mSetpointAchieved ?? GetSetpointAchieved(); }
        }

        public bool GetSetpointAchieved() {
            _mSetpointAchieved = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointAchieved"));
            return (bool)_mSetpointAchieved;
        }

        private string _mName;

        public string Name
        {
            get { return _mName ?? GetName(); }
        }

        public string SetName(string newName) {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", String.Format("NewName={0}", ToLuup(_mName = newName)));
        }

        public string GetName() {
            _mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
            return _mName;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Application":
                    _mApplication = FromLuupString(value);
                    return true;
                    case "CurrentSetpoint":
                    _mCurrentSetpoint = FromLuupInt32(value);
                    return true;
                    case "Name":
                    _mName = FromLuupString(value);
                    return true;
                    case "SetpointAchieved":
                    _mSetpointAchieved = FromLuupBoolean(value);
                    return true;
                    case "SetpointTarget":
                    _mSetpointTarget = FromLuupInt32(value);
                    return true;
            }
            return false;
        }

        public TemperatureSetpoint1_CoolService(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }

    public class TemperatureSetpoint1_HeatService : SelrovoService
    {
        private string _mApplication;

        public string Application
        {
            get { return _mApplication ?? GetApplication(); }
        }

        public string SetApplication(string newApplication) {
            if (String.IsNullOrEmpty(newApplication)) throw new ArgumentNullException("newApplication");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetApplication", String.Format("NewApplication={0}", ToLuup(_mApplication = newApplication)));
        }

        public string GetApplication() {
            _mApplication = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Application"));
            return _mApplication;
        }

        private int? _mCurrentSetpoint;

        public int CurrentSetpoint
        {
            get { return _mCurrentSetpoint ?? GetCurrentSetpoint(); }
        }

        public string SetCurrentSetpoint(int newCurrentSetpoint) {
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetCurrentSetpoint", String.Format("NewCurrentSetpoint={0}", ToLuup(_mCurrentSetpoint = newCurrentSetpoint)));
        }

        public int GetCurrentSetpoint() {
            _mCurrentSetpoint = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "CurrentSetpoint"));
            return (int)_mCurrentSetpoint;
        }

        private int? _mSetpointTarget;

        public int SetpointTarget
        {
            get { return _mSetpointTarget ?? GetSetpointTarget(); }
        }

        public int GetSetpointTarget() {
            _mSetpointTarget = FromLuupInt32(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointTarget"));
            return (int)_mSetpointTarget;
        }

        private bool? _mSetpointAchieved;

        public bool SetpointAchieved
        {
            get { return _mSetpointAchieved ?? GetSetpointAchieved(); }
        }

        public bool GetSetpointAchieved() {
            _mSetpointAchieved = FromLuupBoolean(Engine.Luup_VariableGet(DeviceId, ServiceId, "SetpointAchieved"));
            return (bool)_mSetpointAchieved;
        }

        private string _mName;

        public string Name
        {
            get { return _mName ?? GetName(); }
        }

        public string SetName(string newName) {
            if (String.IsNullOrEmpty(newName)) throw new ArgumentNullException("newName");
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetName", String.Format("NewName={0}", ToLuup(_mName = newName)));
        }

        public string GetName() {
            _mName = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Name"));
            return _mName;
        }

        internal override bool SetVariable(string name, string value) {
            switch (name) {
                    case "Application":
                    _mApplication = FromLuupString(value);
                    return true;
                    case "CurrentSetpoint":
                    _mCurrentSetpoint = FromLuupInt32(value);
                    return true;
                    case "Name":
                    _mName = FromLuupString(value);
                    return true;
                    case "SetpointAchieved":
                    _mSetpointAchieved = FromLuupBoolean(value);
                    return true;
                    case "SetpointTarget":
                    _mSetpointTarget = FromLuupInt32(value);
                    return true;
            }
            return false;
        }

        public TemperatureSetpoint1_HeatService(SelrovoEngine engine, uint deviceId, string serviceId)
            : base(engine, deviceId, serviceId)
        {
        }
    }
}
