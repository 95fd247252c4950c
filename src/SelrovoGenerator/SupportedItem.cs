/*
 * Pairs a StateVariable or an Action with its service id, setting a display type label and a Name
 * made from the service id plus the item's name or signature. Both constructors reject a null
 * item.
 */
using System;
using CollectionsLibrary;

namespace SelrovoGenerator
{
    public class SupportedItem : CollectionItem
    {
        private string m_serviceId;
        public string ServiceId
        {
            get { return m_serviceId; }
            private set { m_serviceId = value; }
        }

        private CollectionItem m_item;
        public CollectionItem Item
        {
            get { return m_item; }
            private set { m_item = value; }
        }

        private string m_type;
        public string Type
        {
            get { return m_type; }
            private set { m_type = value; }
        }

        internal SupportedItem(string serviceId, StateVariable stateVariable)
        {
            if (stateVariable == null) throw new ArgumentNullException("stateVariable");
            ServiceId = serviceId;
            Item = stateVariable;
            Type = "S. Var";
            // For example, service id "S1" and variable Status give the name "S1 Status".
            Name = string.Format("{0} {1}", ServiceId, stateVariable.Name);
        }

        internal SupportedItem(string serviceId, SelrovoGenerator.Action action)
        {
            if (action == null) throw new ArgumentNullException("action");
            ServiceId = serviceId;
            Item = action;
            Type = "Action";
            // Actions use GetSignature() rather than Name, so the name carries the full signature
            // text.
            Name = string.Format("{0} {1}", ServiceId, action.GetSignature());
        }
    }
}
