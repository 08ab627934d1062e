/*
 * The program's shared domain module, on which the integration's shared module depends.
 */
using Volo.Abp.Modularity;

namespace Melteria.Shared;

public class sharedDomainSharedModule : AbpModule
{
}
