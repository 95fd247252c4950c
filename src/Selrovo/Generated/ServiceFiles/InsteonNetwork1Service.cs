/*
 * Wraps an Insteon network service. The Node variable is read through a cached property, four
 * parameterless actions manage nodes on the network, and SendData forwards a node and a payload as
 * two named arguments. SetVariable refreshes the Node cache from incoming updates.
 */
using System;
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    public class InsteonNetwork1Service : SelrovoService
    {
        /// <summary>
        /// Returns the cached Node unless it is null, in which case GetNode fetches and stores it.
        /// </summary>
        public string Node => _mNode ?? GetNode();
        public string GetNode()
        {
            _mNode = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "Node"));
            return _mNode;
        }
        public void ResetNetwork()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "ResetNetwork");
        }
        public void RemoveNodes()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "RemoveNodes");
        }
        public void AddNodes()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "AddNodes");
        }
        public void StopAddRemoveNodes()
        {
            Engine.Luup_CallAction(DeviceId, ServiceId, "StopAddRemoveNodes");
        }
        public void SendData(string node, string data)
        {
            // Both arguments must be non-empty, and an empty string also raises
            // ArgumentNullException. The node is checked before the data.
            if (String.IsNullOrEmpty(node)) throw new ArgumentNullException("node");
            if (String.IsNullOrEmpty(data)) throw new ArgumentNullException("data");
            Engine.Luup_CallAction(DeviceId, ServiceId, "SendData", new[] { $"Node={ToLuup(node)}",$"Data={ToLuup(data)}" });
        }
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "Node":
                    _mNode = FromLuupString(value);
                    return true;
                default:
                    return false;
            }
        }

        private string _mNode;

        public InsteonNetwork1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
