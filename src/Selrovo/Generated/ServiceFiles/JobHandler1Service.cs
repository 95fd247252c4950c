/*
 * Wraps a job-handler service with two cached variables, NumActiveJobs and LoadLevelTarget. Each
 * has a setter that updates the cache, calls the matching Set action and returns the action's
 * string result. SetVariable refreshes either cache from a named update.
 */
using System;
using Selrovo.Generated;

#pragma warning disable 1591

namespace Selrovo.Generated.ServiceFiles
{
    public class JobHandler1Service : SelrovoService
    {
        public byte NumActiveJobs => _mNumActiveJobs ?? GetNumActiveJobs();
        public string SetNumActiveJobs(byte newNumActiveJobs)
        {
            // The byte type already limits the value to 0–255; this check also rejects anything
            // above 100. So 100 passes, while 101 throws before the cache or the engine is
            // touched.
            if (newNumActiveJobs > 100) throw new ArgumentOutOfRangeException("newNumActiveJobs");
            // The cache takes the new value before the action runs, so NumActiveJobs reflects it
            // even if the call throws.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetNumActiveJobs", new[] { $"newNumActiveJobs={ToLuup(_mNumActiveJobs = newNumActiveJobs)}" });
        }
        public byte GetNumActiveJobs()
        {
            _mNumActiveJobs = FromLuupByte(Engine.Luup_VariableGet(DeviceId, ServiceId, "NumActiveJobs"));
            return _mNumActiveJobs.Value;
        }
        public string LoadLevelTarget => _mLoadLevelTarget ?? GetLoadLevelTarget();

        public string SetLoadLevelTarget(string newLoadlevelTarget)
        {
            if (String.IsNullOrEmpty(newLoadlevelTarget)) throw new ArgumentNullException("newLoadlevelTarget");
            // Any non-empty string is accepted; only null or empty is rejected.
            return Engine.Luup_CallAction(DeviceId, ServiceId, "SetLoadLevelTarget", new[] { $"newLoadlevelTarget={ToLuup(_mLoadLevelTarget = newLoadlevelTarget)}" });
        }

        public string GetLoadLevelTarget()
        {
            _mLoadLevelTarget = FromLuupString(Engine.Luup_VariableGet(DeviceId, ServiceId, "LoadLevelTarget"));
            return _mLoadLevelTarget;
        }
        internal override bool SetVariable(string name, string value)
        {
            switch (name) {
                case "LoadLevelTarget":
                    _mLoadLevelTarget = FromLuupString(value);
                    return true;
                case "NumActiveJobs":
                    _mNumActiveJobs = FromLuupByte(value);
                    return true;
                default:
                    return false;
            }
        }

        private byte? _mNumActiveJobs;
        private string _mLoadLevelTarget;

        public JobHandler1Service(SelrovoEngine engine, uint deviceId, string serviceId) : base(engine, deviceId, serviceId)
        {
        }
    }
}
