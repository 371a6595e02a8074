// Stand-in for the maker's libraries MITEZA_MSG_001, MITEZA_VDL_TRANSFER_001 and
// MITEZA_VDL_TABLE_DATA_001: the record types that the program keeps, of which it calls nothing.
namespace MITEZA_MSG_001
{
    public class ProcObj { }
}

namespace MITEZA_VDL_TRANSFER_001
{
    public class DALTransfer { }
}

namespace MITEZA_VDL_TABLE_DATA_001
{
    public class DALTableData { }
}
