/*
 * Bundles a DALTransfer reference, initially null, with an external string field.
 */
using System;
using MITEZA_VDL_TRANSFER_001;

namespace TELNOLOR
{
    public class RAWFileDataLoad
    {
        public DALTransfer _trans = null;
        public String _external = string.Empty;
    }
}
