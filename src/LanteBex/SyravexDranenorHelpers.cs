/*
 * Builds a repeatable unit GUID from a camera's site and resource IDs by hashing the site GUID
 * with MD5 and adding the resource number.
 */
using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography;
using System.IO;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using ZalreNix;

namespace LanteBex
{
    class SyravexDranenorHelpers
    {
        public static Guid GenerateGuidFromUnitInfo(CameraBasicInfo unitInfo, uint guidDisambiguator)
        {
            // SiteResourceID must be in GUID format, or the Guid constructor throws.
            Guid siteGuid = new Guid(unitInfo.SiteResourceID);

            byte[] siteGuidBytes = siteGuid.ToByteArray();

            int guidPart1 = 0;
            short guidPart2 = 0;
            // The first two fields are zero and the third holds guidDisambiguator cut to 16 bits,
            // so 18 stays 18.
            short guidPart3 = (short)guidDisambiguator;

            byte[] md5;
            using (MD5 md = MD5.Create())
            {
                md5 = md.ComputeHash(siteGuidBytes);
            }

            // Reads the last eight hash bytes as a long and adds ResourceID, which must parse as a
            // long; for example, resource "5" adds 5 to that value.
            long offset = BitConverter.ToInt64(md5, 8) + long.Parse(unitInfo.ResourceID);
            byte[] guidPart4 = BitConverter.GetBytes(offset);
            // Puts offset's bytes in little-endian order before they become the GUID's last eight
            // bytes.
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(guidPart4);

            Guid unitGuid = new Guid(guidPart1, guidPart2, guidPart3, guidPart4);

            return unitGuid;
        }
    }
}
