// Stand-in for ABP's Volo.Abp.AutoMapper and Volo.Abp.ObjectMapping packages (not served here): hands the
// mapping to AutoMapper.
using System.Reflection;
using AutoMapper;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Options;
using Volo.Abp.Modularity;
using Volo.Abp.ObjectMapping;

namespace Volo.Abp.ObjectMapping
{
    public interface IObjectMapper
    {
        TDestination Map<TSource, TDestination>(TSource source);
    }
}

namespace Volo.Abp.AutoMapper
{
    public class AbpAutoMapperOptions
    {
        public List<Assembly> Assemblies { get; } = new();

        public List<Assembly> ValidatedAssemblies { get; } = new();

        public void AddMaps<TModule>(bool validate = false)
        {
            Assemblies.Add(typeof(TModule).Assembly);
            if (validate)
            {
                ValidatedAssemblies.Add(typeof(TModule).Assembly);
            }
        }
    }

    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IMapper>(provider =>
            {
                var options = provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value;
                new MapperConfiguration(config => config.AddMaps(options.ValidatedAssemblies)).AssertConfigurationIsValid();
                return new MapperConfiguration(config => config.AddMaps(options.Assemblies)).CreateMapper();
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            context.ServiceProvider.GetRequiredService<IMapper>();
        }
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        public static void AddAutoMapperObjectMapper<TContext>(this IServiceCollection services)
        {
            services.AddTransient<IObjectMapper, AutoMapperObjectMapper>();
        }
    }

    public class AutoMapperObjectMapper(IMapper mapper) : IObjectMapper
    {
        public TDestination Map<TSource, TDestination>(TSource source) => mapper.Map<TSource, TDestination>(source);
    }
}
