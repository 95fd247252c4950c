/*
 * Exposes menu-navigation commands for one device service. Each parameterless method forwards a
 * fixed action name, together with this instance's device id and service id, to the engine's
 * Luup_CallAction. The class holds no state of its own and takes no variable updates, so its
 * methods can be called in any order.
 */
namespace Selrovo.Generated.ServiceFiles
{
    public class MenuNavigation1Service : SelrovoService
    {
        /// <summary>
        /// Only the literal "Back" reaches the engine, as with every action string here, so that
        /// string must stay as it is if the method is renamed.
        /// </summary>
        public void Back()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Back");
        }
        public void Clear()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Clear");
        }
        public void Down()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Down");
        }
        public void Exit()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Exit");
        }
        public void Left()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Left");
        }
        public void Menu()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Menu");
        }
        public void MenuAlt()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "MenuAlt");
        }
        public void PageDown()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "PageDown");
        }
        public void PageUp()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "PageUp");
        }
        public void Right()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Right");
        }
        public void Select()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Select");
        }
        public void Up()
        {
            this.Engine.Luup_CallAction(this.DeviceId, this.ServiceId, "Up");
        }
        /// <summary>
        /// Returns false whatever the name or value, and keeps nothing.
        /// </summary>
        internal override bool SetVariable(string name, string value)
        {
            return false;
        }
        /// <summary>
        /// Hands all three arguments unchanged to the base constructor.
        /// </summary>
        public MenuNavigation1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
