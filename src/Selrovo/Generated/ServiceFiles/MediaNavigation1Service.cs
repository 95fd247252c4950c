/*
 * Wraps one device service as a set of parameterless media-transport commands. Each method passes
 * the engine this instance's device id and service id plus a fixed action name through
 * Luup_CallAction. The class holds no state of its own, and SetVariable accepts no variable, so
 * the methods can be called in any order.
 */
namespace Selrovo.Generated.ServiceFiles
{
    public class MediaNavigation1Service : SelrovoService
    {
        /// <summary>
        /// The string literal, not the method name, is the action sent to the engine, so renaming a
        /// method leaves what it sends unchanged; this holds for every method below.
        /// </summary>
        public void ChapterDown()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "ChapterDown");
        }
        public void ChapterUp()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "ChapterUp");
        }
        public void DiskDown()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "DiskDown");
        }
        public void DiskUp()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "DiskUp");
        }
        public void FastForward()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "FastForward");
        }
        public void Pause()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Pause");
        }
        public void Play()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Play");
        }
        public void QuickSkip()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "QuickSkip");
        }
        public void Rewind()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Rewind");
        }
        public void SkipDown()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "SkipDown");
        }
        public void SkipUp()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "SkipUp");
        }
        public void Slow()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Slow");
        }
        public void Stop()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Stop");
        }
        /// <summary>
        /// Returns false for any name and value and stores nothing, since this class keeps no
        /// variable fields.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            return false;
        }
        /// <summary>
        /// Passes its three arguments straight to the base constructor and adds nothing of its own.
        /// </summary>
        public MediaNavigation1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
