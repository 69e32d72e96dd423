/*
 * Stand-ins for ABP's application contracts, localization, multi-tenancy and validation packages,
 * which are not served: only the types that the task service's contracts name.
 */
using Volo.Abp.Modularity;

namespace Volo.Abp.Application
{
    public class AbpDddApplicationContractsModule : AbpModule
    {
    }
}

namespace Volo.Abp.Application.Services
{
    public interface IApplicationService
    {
    }
}

namespace Volo.Abp.Application.Dtos
{
    public class EntityDto
    {
    }

    public class FullAuditedEntityDto<TKey> : EntityDto
    {
        public TKey Id { get; set; } = default!;
        public DateTime CreationTime { get; set; }
        public Guid? CreatorId { get; set; }
        public DateTime? LastModificationTime { get; set; }
        public Guid? LastModifierId { get; set; }
        public bool IsDeleted { get; set; }
        public Guid? DeleterId { get; set; }
        public DateTime? DeletionTime { get; set; }
    }

    /// <summary>
    /// ABP's paged request range-checks SkipCount and MaxResultCount and caps the latter, but this
    /// stub has no validation, so any values pass.
    /// </summary>
    public class PagedAndSortedResultRequestDto
    {
        public int SkipCount { get; set; }
        public int MaxResultCount { get; set; } = 10;
        public string? Sorting { get; set; }
    }
}

namespace Volo.Abp.Localization
{
    public class LocalizableString(Type resourceType, string name)
    {
        public Type ResourceType { get; } = resourceType;
        public string Name { get; } = name;

        public static LocalizableString Create<TResource>(string name) => new(typeof(TResource), name);
    }
}

namespace Volo.Abp.MultiTenancy
{
    [Flags]
    public enum MultiTenancySides
    {
        Tenant = 1,
        Host = 2,
        Both = Tenant | Host
    }
}

namespace Volo.Abp.Validation.StringValues
{
    public interface IStringValueType
    {
    }

    public class ToggleStringValueType : IStringValueType
    {
    }
}
