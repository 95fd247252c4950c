/*
 * Wraps a long, fixed list of parameterless device actions as C# methods. Each method forwards one
 * action-name string to Engine.Luup_CallAction, along with the DeviceId and ServiceId held by the
 * SelrovoService base. Control runs straight from the caller to that single engine call. The class
 * keeps no fields of its own, so methods can be called in any order, and calling one again simply
 * makes the engine call again. Where an action name cannot be a C# identifier, the method name is
 * adjusted while the literal keeps the exact name. SetVariable returns false whatever it is given,
 * and the constructor only hands its arguments to the base.
 */
using System.Collections.Generic;

namespace Selrovo.Generated.ServiceFiles
{
    /// <summary>Service with many alternatives of UPnP actions, but no state variables.</summary>
    public class Misc1Service : SelrovoService
    {
        /// <summary>
        /// Action names beginning with a digit, such as "3CH", cannot start a C# identifier, so the
        /// method gets an Action_ prefix while the string literal keeps the exact name; Action_3D
        /// and Action_6CHInput below follow the same rule.
        /// </summary>
        public void Action_3CH()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "3CH"); }

        /// <summary>
        /// The literal "3D" is sent as is, and the method name plays no part in what the engine
        /// receives, so renaming a method leaves the action unchanged while editing a literal
        /// changes the text sent.
        /// </summary>
        public void Action_3D()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "3D"); }

        /// <summary>
        /// Only the literal reaches Luup_CallAction, together with DeviceId and ServiceId, which
        /// are read from the base each time the method runs rather than captured once.
        /// </summary>
        public void Action_6CHInput()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "6CHInput"); }

        /// <summary>
        /// A, B, C and D are four one-letter actions in this list; each sends its one-character
        /// name and no argument, so calling one twice just sends the same letter twice.
        /// </summary>
        public void A()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "A"); }

        public void AC3()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AC3"); }

        /// <summary>
        /// Add passes no item or value: only the action name "Add" goes to the engine, so nothing
        /// in this class chooses what it acts on.
        /// </summary>
        public void Add()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Add"); }

        /// <summary>
        /// AdjustDown and AdjustUp form a pair but share no state; the class tracks no level, so
        /// two AdjustUp calls are two independent engine calls, and nothing here clamps or counts
        /// them.
        /// </summary>
        public void AdjustDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AdjustDown"); }

        public void AdjustUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AdjustUp"); }

        public void Alarm()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Alarm"); }

        /// <summary>
        /// AllOff and AllOn are separate actions rather than one toggle with a flag; nothing
        /// records which one ran last, so calling AllOff twice sends "AllOff" twice.
        /// </summary>
        public void AllOff()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AllOff"); }

        public void AllOn()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AllOn"); }

        public void AltAudio()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AltAudio"); }

        /// <summary>
        /// The casing of each literal is kept exactly, for example "AM" and "FM" in capitals and
        /// "Analog" in mixed case; here each method name matches its literal, but they remain
        /// separate texts.
        /// </summary>
        public void AM()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AM"); }

        public void Analog()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Analog"); }

        public void Angle()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Angle"); }

        public void Antenna()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Antenna"); }

        /// <summary>
        /// AntennaEast and AntennaWest send their full names; there is no shared Antenna call with
        /// a direction argument, because every method here takes no parameters.
        /// </summary>
        public void AntennaEast()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AntennaEast"); }

        public void AntennaWest()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AntennaWest"); }

        public void Audio()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Audio"); }

        /// <summary>
        /// Audio1, Audio2 and Audio3 are separate actions with the number built into the name, not
        /// one action taking an index; a fourth would need a new method with its own literal.
        /// </summary>
        public void Audio1()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Audio1"); }

        public void Audio2()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Audio2"); }

        public void Audio3()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Audio3"); }

        public void AudioDubbing()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AudioDubbing"); }

        public void AudioLevelDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AudioLevelDown"); }

        public void AudioLevelUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "AudioLevelUp"); }

        /// <summary>
        /// A slash is not allowed in a C# identifier, so the method name uses an underscore while
        /// the literal keeps "Auto/Manual"; the engine always receives the slash form.
        /// </summary>
        public void Auto_Manual()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Auto/Manual"); }

        public void Aux1()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Aux1"); }

        public void Aux2()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Aux2"); }

        public void B()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "B"); }

        public void Background()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Background"); }

        /// <summary>
        /// Balance, BalanceLeft and BalanceRight are three unrelated calls as far as this class
        /// goes; none carries an amount, so how far one call moves the balance is not set here.
        /// </summary>
        public void Balance()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Balance"); }

        public void BalanceLeft()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BalanceLeft"); }

        public void BalanceRight()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BalanceRight"); }

        public void Band()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Band"); }

        public void Bandwidth()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Bandwidth"); }

        /// <summary>
        /// Bass, BassDown and BassUp follow a pattern used for many settings here: a bare name plus
        /// Down and Up variants, each its own literal with no level value.
        /// </summary>
        public void Bass()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Bass"); }

        public void BassDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BassDown"); }

        public void BassUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BassUp"); }

        public void Blank()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Blank"); }

        public void BreezeMode()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BreezeMode"); }

        public void Bright()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Bright"); }

        public void Brightness()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Brightness"); }

        public void BrightnessDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BrightnessDown"); }

        public void BrightnessUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BrightnessUp"); }

        /// <summary>
        /// Buy sends only the name "Buy", with no item or confirmation argument; Confirm further
        /// down is a separate call that this class never makes on its own.
        /// </summary>
        public void Buy()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Buy"); }

        public void BypassAB()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BypassAB"); }

        public void BypassInputSelection()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "BypassInputSelection"); }

        public void C()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "C"); }

        public void Camera()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Camera"); }

        public void CategoryDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "CategoryDown"); }

        public void CategoryUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "CategoryUp"); }

        public void Center()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Center"); }

        public void CenterDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "CenterDown"); }

        public void CenterMode()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "CenterMode"); }

        public void CenterUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "CenterUp"); }

        /// <summary>
        /// Same slash rule as Auto_Manual: Channel_Program sends "Channel/Program", while the
        /// separate Program method further down sends plain "Program".
        /// </summary>
        public void Channel_Program()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Channel/Program"); }

        public void Close()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Close"); }

        public void ClosedCaption()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ClosedCaption"); }

        public void Cold()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Cold"); }

        public void Color()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Color"); }

        public void ColorDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ColorDown"); }

        public void ColorUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ColorUp"); }

        public void Component1()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Component1"); }

        public void Component2()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Component2"); }

        public void Component3()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Component3"); }

        public void Concert()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Concert"); }

        public void Confirm()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Confirm"); }

        /// <summary>
        /// A method may share a C# keyword's spelling only when the case differs: Continue compiles
        /// because the keyword is lower-case continue, and the literal "Continue" is sent as is.
        /// </summary>
        public void Continue()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Continue"); }

        public void Contrast()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Contrast"); }

        public void ContrastDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ContrastDown"); }

        public void ContrastUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ContrastUp"); }

        public void Counter()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Counter"); }

        /// <summary>
        /// CounterReset is its own action and does not call Counter first; each method makes
        /// exactly one engine call and never calls another method in this class.
        /// </summary>
        public void CounterReset()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "CounterReset"); }

        public void D()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "D"); }

        public void Delay()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Delay"); }

        public void DelayDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "DelayDown"); }

        public void DelayUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "DelayUp"); }

        /// <summary>
        /// Delete, like Add and Edit, passes nothing to say what to remove; only the action name
        /// goes out, so the target cannot be chosen through these methods.
        /// </summary>
        public void Delete()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Delete"); }

        public void Delimiter()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Delimiter"); }

        public void Digest()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Digest"); }

        public void Digital()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Digital"); }

        public void Dim()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Dim"); }

        public void Direct()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Direct"); }

        /// <summary>
        /// Disarm sends only its name, with no code argument; Alarm above is a separate action, and
        /// neither method checks what the other did.
        /// </summary>
        public void Disarm()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disarm"); }

        public void Disc()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc"); }

        /// <summary>
        /// Disc1 through Disc6 are six fixed actions; a disc number outside that range has no
        /// method here, and no overload takes a number.
        /// </summary>
        public void Disc1()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc1"); }

        public void Disc2()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc2"); }

        public void Disc3()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc3"); }

        public void Disc4()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc4"); }

        public void Disc5()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc5"); }

        public void Disc6()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disc6"); }

        public void Disco()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Disco"); }

        public void Down()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Down"); }

        public void Edit()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Edit"); }

        public void EffectDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "EffectDown"); }

        public void EffectUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "EffectUp"); }

        public void Eject()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Eject"); }

        public void End()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "End"); }

        /// <summary>
        /// EQ sends the upper-case "EQ"; because literals are passed verbatim, changing the case in
        /// the literal would send different text.
        /// </summary>
        public void EQ()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "EQ"); }

        public void Fader()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Fader"); }

        public void Fan()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Fan"); }

        /// <summary>
        /// FanHigh, FanLow and FanMedium each fix one speed in the action name, while FanSpeed
        /// sends its own name with no speed value at all.
        /// </summary>
        public void FanHigh()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FanHigh"); }

        public void FanLow()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FanLow"); }

        public void FanMedium()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FanMedium"); }

        public void FanSpeed()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FanSpeed"); }

        /// <summary>
        /// The six Fastext methods differ only in the colour appended to "Fastext"; each is a
        /// separate literal, and no method takes a colour parameter.
        /// </summary>
        public void FastextBlue()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FastextBlue"); }

        public void FastextGreen()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FastextGreen"); }

        public void FastextPurple()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FastextPurple"); }

        public void FastextRed()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FastextRed"); }

        public void FastextWhite()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FastextWhite"); }

        public void FastextYellow()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FastextYellow"); }

        public void FavoriteChannelDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FavoriteChannelDown"); }

        public void FavoriteChannelUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FavoriteChannelUp"); }

        /// <summary>
        /// A parameterless method named Finalize would clash with object.Finalize, which C#
        /// reserves for destructors, so this method takes the Action_ prefix while still sending
        /// "Finalize"; keep the prefix if renaming.
        /// </summary>
        public void Action_Finalize()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Finalize"); }

        public void FineTune()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FineTune"); }

        public void Flat()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Flat"); }

        public void FM()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FM"); }

        public void FocusDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FocusDown"); }

        public void FocusUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "FocusUp"); }

        public void Freeze()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Freeze"); }

        public void Front()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Front"); }

        public void Game()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Game"); }

        /// <summary>
        /// GoTo passes no target, so nothing in this class gives the destination; the call sends
        /// just "GoTo".
        /// </summary>
        public void GoTo()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "GoTo"); }

        public void Group()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Group"); }

        public void Hall()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Hall"); }

        public void Heat()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Heat"); }

        public void Help()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Help"); }

        public void Home()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Home"); }

        public void Index()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Index"); }

        public void IndexForward()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "IndexForward"); }

        public void IndexReverse()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "IndexReverse"); }

        public void Info()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Info"); }

        public void Interactive()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Interactive"); }

        /// <summary>
        /// Compound names such as "IntroSearchScan" are sent whole, as one action name, not as a
        /// sequence of separate actions.
        /// </summary>
        public void IntroSearchScan()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "IntroSearchScan"); }

        public void Jazz()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Jazz"); }

        public void Karaoke()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Karaoke"); }

        public void Keystone()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Keystone"); }

        public void KeystoneDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "KeystoneDown"); }

        public void KeystoneUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "KeystoneUp"); }

        public void Language()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Language"); }

        public void LastChannel()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "LastChannel"); }

        public void LeftClick()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "LeftClick"); }

        public void Level()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Level"); }

        public void Light()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Light"); }

        public void List()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "List"); }

        /// <summary>
        /// Slash rule again: Local_Dx sends "Local/Dx", and the engine never sees the underscore.
        /// </summary>
        public void Local_Dx()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Local/Dx"); }

        public void Loudness()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Loudness"); }

        public void Mail()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Mail"); }

        public void Mark()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Mark"); }

        public void MemoryRecall()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "MemoryRecall"); }

        public void Monitor()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Monitor"); }

        public void Movie()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Movie"); }

        public void MultiRoom()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "MultiRoom"); }

        public void Music()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Music"); }

        public void MusicScan()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "MusicScan"); }

        public void Natural()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Natural"); }

        public void Night()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Night"); }

        public void NoiseReduction()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "NoiseReduction"); }

        public void Normalize()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Normalize"); }

        /// <summary>
        /// OneTouchPlayback and OneTouchRecord are single engine calls; neither one invokes Record
        /// or any other method here.
        /// </summary>
        public void OneTouchPlayback()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "OneTouchPlayback"); }

        public void OneTouchRecord()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "OneTouchRecord"); }

        public void Open()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Open"); }

        public void Optical()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Optical"); }

        public void Options()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Options"); }

        public void Orchestra()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Orchestra"); }

        /// <summary>
        /// PAL_NTSC sends "PAL/NTSC" with the slash; it is one action, and no flag picks either
        /// standard.
        /// </summary>
        public void PAL_NTSC()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PAL/NTSC"); }

        public void ParentalLock()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ParentalLock"); }

        public void PBC()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PBC"); }

        public void Phono()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Phono"); }

        public void Photos()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Photos"); }

        public void PictureMenu()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PictureMenu"); }

        public void PictureMode()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PictureMode"); }

        public void PictureMute()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PictureMute"); }

        public void PlayMode()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PlayMode"); }

        public void PlayReverse()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PlayReverse"); }

        public void PPV()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PPV"); }

        public void Preset()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Preset"); }

        /// <summary>
        /// PresetDown and PresetUp step with no argument, while Preset sends its own name alone;
        /// none of them passes a preset number.
        /// </summary>
        public void PresetDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PresetDown"); }

        public void PresetUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PresetUp"); }

        /// <summary>
        /// Program sends "Program" only, which is a different literal from the "Channel/Program"
        /// sent by Channel_Program.
        /// </summary>
        public void Program()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Program"); }

        public void ProgressiveScan()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ProgressiveScan"); }

        public void Prologic()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Prologic"); }

        public void PTY()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "PTY"); }

        /// <summary>
        /// Random here is an instance method that sends "Random"; it produces no random value in C#
        /// and returns nothing.
        /// </summary>
        public void Random()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Random"); }

        public void RDS()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RDS"); }

        public void Rear()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Rear"); }

        public void RearVolumeDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RearVolumeDown"); }

        public void RearVolumeUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RearVolumeUp"); }

        /// <summary>
        /// Record, RecordMute, RecordPause and RecordSpeed are four separate actions; RecordPause
        /// does not call Record, and RecordSpeed carries no speed value.
        /// </summary>
        public void Record()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Record"); }

        public void RecordMute()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RecordMute"); }

        public void RecordPause()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RecordPause"); }

        public void RecordSpeed()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RecordSpeed"); }

        public void Repeat()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Repeat"); }

        public void RepeatAB()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RepeatAB"); }

        public void ReplayZones()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ReplayZones"); }

        public void Resume()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Resume"); }

        public void RGB()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RGB"); }

        public void RightClick()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RightClick"); }

        public void Rock()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Rock"); }

        public void RotateLeft()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RotateLeft"); }

        public void RotateRight()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "RotateRight"); }

        /// <summary>
        /// SVideo sends "SVideo" with a capital V and no hyphen; the method name and the literal
        /// match exactly here.
        /// </summary>
        public void SVideo()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SVideo"); }

        public void SAT()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SAT"); }

        public void Scan()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Scan"); }

        public void Scart()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Scart"); }

        public void Scene()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Scene"); }

        public void Scroll()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Scroll"); }

        public void Services()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Services"); }

        /// <summary>
        /// Set passes no value despite its name; only "Set" is sent, and SetupMenu further down is
        /// a different literal, not Set with a suffix.
        /// </summary>
        public void Set()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Set"); }

        public void SetupMenu()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SetupMenu"); }

        public void Sharp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Sharp"); }

        public void Sharpness()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Sharpness"); }

        public void SharpnessDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SharpnessDown"); }

        public void SharpnessUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SharpnessUp"); }

        /// <summary>
        /// SideA_B sends "SideA/B"; no argument chooses a side, so the literal is the whole
        /// request.
        /// </summary>
        public void SideA_B()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SideA/B"); }

        /// <summary>
        /// Sleep is not a thread pause like Thread.Sleep; its only work is the single engine call
        /// with the literal "Sleep".
        /// </summary>
        public void Sleep()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Sleep"); }

        public void SlowForward()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SlowForward"); }

        public void SlowReverse()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SlowReverse"); }

        public void SoundMenu()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SoundMenu"); }

        public void SoundMode()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SoundMode"); }

        /// <summary>
        /// Speed sends no value, and SpeedDown and SpeedUp step with no size; each call is one
        /// engine call, so ten steps need ten calls.
        /// </summary>
        public void Speed()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Speed"); }

        public void SpeedDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SpeedDown"); }

        public void SpeedUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SpeedUp"); }

        public void Sports()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Sports"); }

        public void Stadium()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Stadium"); }

        public void Start()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Start"); }

        /// <summary>
        /// The three StartID methods differ only in suffix; StartIDErase, StartIDRenumber and
        /// StartIDWrite each send their full literal and pass no ID value.
        /// </summary>
        public void StartIDErase()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "StartIDErase"); }

        public void StartIDRenumber()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "StartIDRenumber"); }

        public void StartIDWrite()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "StartIDWrite"); }

        public void Step()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Step"); }

        /// <summary>
        /// Stereo_Mono is one action for both modes: no argument picks stereo or mono, and the
        /// literal keeps the slash as "Stereo/Mono".
        /// </summary>
        public void Stereo_Mono()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Stereo/Mono"); }

        public void StillForward()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "StillForward"); }

        public void StillReverse()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "StillReverse"); }

        public void Subtitle()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Subtitle"); }

        public void SubwooferDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SubwooferDown"); }

        public void SubwooferUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SubwooferUp"); }

        public void SuperBass()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SuperBass"); }

        public void Surround()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Surround"); }

        public void SurroundMode()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SurroundMode"); }

        public void Sweep()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Sweep"); }

        public void SynchroRecord()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "SynchroRecord"); }

        public void Tape1()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Tape1"); }

        /// <summary>
        /// Tape12 is a single action with the literal "Tape12"; it does not send Tape1 and then
        /// Tape2.
        /// </summary>
        public void Tape12()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Tape12"); }

        public void Tape2()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Tape2"); }

        /// <summary>
        /// TemperatureDown and TemperatureUp pass no degree count or unit; each sends only its
        /// name, one step per call as far as this class is concerned.
        /// </summary>
        public void TemperatureDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TemperatureDown"); }

        public void TemperatureUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TemperatureUp"); }

        public void TestTone()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TestTone"); }

        /// <summary>
        /// Text and the nine Text methods after it are ten separate actions; TextOff is not a flag
        /// on Text, and none of them passes a page number.
        /// </summary>
        public void Text()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Text"); }

        public void TextExpand()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextExpand"); }

        public void TextHold()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextHold"); }

        public void TextIndex()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextIndex"); }

        public void TextMix()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextMix"); }

        public void TextOff()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextOff"); }

        public void TextReveal()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextReveal"); }

        public void TextSubpage()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextSubpage"); }

        public void TextTimedPage()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextTimedPage"); }

        public void TextUpdate()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TextUpdate"); }

        public void Theater()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Theater"); }

        public void Theme()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Theme"); }

        public void TiltDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TiltDown"); }

        public void TiltUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TiltUp"); }

        public void Time()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Time"); }

        /// <summary>
        /// Timer, TimerDown and TimerUp pass no duration, so nothing in this class sets how long a
        /// step is.
        /// </summary>
        public void Timer()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Timer"); }

        public void TimerDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TimerDown"); }

        public void TimerUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TimerUp"); }

        public void Tint()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Tint"); }

        public void TintDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TintDown"); }

        public void TintUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TintUp"); }

        public void Title()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Title"); }

        /// <summary>
        /// Track, Tracking, TrackingDown and TrackingUp are distinct literals even though the names
        /// overlap; Track sends "Track", not a short form of "Tracking".
        /// </summary>
        public void Track()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Track"); }

        public void Tracking()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Tracking"); }

        public void TrackingDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TrackingDown"); }

        public void TrackingUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TrackingUp"); }

        public void Treble()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Treble"); }

        public void TrebleDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TrebleDown"); }

        public void TrebleUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TrebleUp"); }

        public void TuneDown()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TuneDown"); }

        public void Tuner()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Tuner"); }

        public void TuneUp()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "TuneUp"); }

        /// <summary>
        /// Up and Down send only direction words; nothing here says what moves, and they share no
        /// state with other pairs such as TuneUp and TuneDown.
        /// </summary>
        public void Up()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Up"); }

        public void VCRPlus()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "VCRPlus"); }

        public void View()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "View"); }

        public void Voice()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Voice"); }

        /// <summary>
        /// Zoom, ZoomIn and ZoomOut take no zoom factor, so the size of a zoom step is not set in
        /// this class.
        /// </summary>
        public void Zoom()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "Zoom"); }

        public void ZoomIn()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ZoomIn"); }

        public void ZoomOut()
        { Engine.Luup_CallAction(DeviceId, ServiceId, "ZoomOut"); }

        // No known variables to evented.

        internal override bool SetVariable(string name, string value)
        { return false ; }

        /// <summary>
        /// The three arguments go to the base constructor unchanged and the body is empty, so this
        /// class adds no check on engine, deviceId or serviceId. Every action method reads Engine,
        /// DeviceId and ServiceId from the base, and the uint type rules out a negative deviceId.
        /// </summary>
        public Misc1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        { }
    }
}
