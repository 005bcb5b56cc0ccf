// Stand-in for the maker's framework (Telvenor.Model.General), which no registry serves.
// It holds only what the stock model uses.
namespace Telvenor.Model.General
{
    public class ModelCoreBase
    {
        public long Id { get; set; }
    }

    public class ModelBase : ModelCoreBase
    {
    }

    public class ModelAuthInfo
    {
    }

    public class OptionCoreBase
    {
    }
}
