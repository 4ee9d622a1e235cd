// Stand-in for the video management host's unit driver SDK (no registry serves it): a unit's
// capabilities, built from its configuration. The configuration file is this stand-in's own plain
// format, EntityCapsConfiguration as XmlSerializer writes it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography;
using System.Xml.Serialization;
using UnitDriverCommon;

namespace UnitDriverBase
{
    /// <summary>How an entity's capabilities are configured: its own, and those of its sub-entities.</summary>
    public class EntityCapsConfiguration
    {
        [XmlAttribute]
        public EntityType Type { get; set; }

        [XmlAttribute]
        public int NumberOfInstances { get; set; }

        public ParamValuePairContainer Capabilities { get; set; } = new ParamValuePairContainer();

        [XmlArrayItem("SubEntity")]
        public List<EntityCapsConfiguration> SubEntities { get; set; } = new List<EntityCapsConfiguration>();

        public EntityCapsConfiguration GetSubEntityCapsConfiguration(EntityType type)
        {
            return SubEntities.Find(s => s.Type == type);
        }
    }

    /// <summary>An entity's capabilities, with one entry for each instance of its sub-entities.</summary>
    public class EntityCaps
    {
        public EntityCaps(Guid guid, EntityType type, int index, ParamValuePairContainer capabilities)
        {
            Guid = guid;
            Type = type;
            Index = index;
            Params.AddRange(capabilities);
        }

        public Guid Guid { get; private set; }

        public EntityType Type { get; private set; }

        /// <summary>1-based, among the sub-entities of its type.</summary>
        public int Index { get; private set; }

        public ParamValuePairContainer Params { get; } = new ParamValuePairContainer();

        public List<EntityCaps> SubEntities { get; } = new List<EntityCaps>();

        public EntityCaps GetSubEntityCapsFromGuid(Guid guid)
        {
            return SubEntities.Find(s => s.Guid == guid);
        }

        public EntityCaps GetSubEntityCaps(EntityType type, int index)
        {
            return SubEntities.Find(s => s.Type == type && s.Index == index);
        }
    }

    public class EntityCapsBuilder
    {
        public EntityCapsBuilder(EntityCapsConfiguration configuration)
        {
            Configuration = configuration;
        }

        public EntityCapsConfiguration Configuration { get; private set; }

        /// <summary>
        /// The caps as the configuration now stands. A sub-entity's guid is derived from the unit
        /// guid, its type and its index, so it is the same on every build. Every caller passes
        /// false for the flag, which this stand-in does not use.
        /// </summary>
        public EntityCaps BuildEntityCaps(Guid unitGuid, bool flag)
        {
            EntityCaps caps = new EntityCaps(unitGuid, Configuration.Type, 1, Configuration.Capabilities);
            foreach (EntityCapsConfiguration sub in Configuration.SubEntities)
            {
                for (int index = 1; index <= sub.NumberOfInstances; index++)
                {
                    caps.SubEntities.Add(new EntityCaps(SubEntityGuid(unitGuid, sub.Type, index), sub.Type, index, sub.Capabilities));
                }
            }
            return caps;
        }

        private static Guid SubEntityGuid(Guid unitGuid, EntityType type, int index)
        {
            byte[] key = unitGuid.ToByteArray().Concat(BitConverter.GetBytes((int)type)).Concat(BitConverter.GetBytes(index)).ToArray();
            using (MD5 md5 = MD5.Create())
            {
                return new Guid(md5.ComputeHash(key));
            }
        }
    }

    /// <summary>The answer to a capabilities request.</summary>
    public class OnGetCapabilitiesParams : ResponseParams
    {
        public EntityCaps UnitCaps { get; set; }
    }
}
