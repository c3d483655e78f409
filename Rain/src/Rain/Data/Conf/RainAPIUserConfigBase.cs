/*
 * Abstract IRainAPI request carrying an optional RainUserConfig, left out of the JSON when null,
 * and an op string. Subclasses supply UserID and Auth, and Version and Language have overridable
 * defaults.
 */
using Newtonsoft.Json;
using Rain.Data.Resources;
using System;

namespace Rain.Data.Conf
{
    public abstract class RainAPIUserConfigBase : IRainAPI
    {
        public abstract long UserID { get; }
        public abstract string Auth { get; }

        public virtual string Version => "5.2";

        public virtual string Language => ResourcesManager.CurrentUsedCultureName;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public RainUserConfig data { get; set; }
        public string op { get; set; }
    }
}
