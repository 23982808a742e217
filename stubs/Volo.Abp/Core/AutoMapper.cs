// Stand-in for ABP's Volo.Abp.AutoMapper and Volo.Abp.ObjectMapping packages: hands on to AutoMapper.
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
        public Dictionary<Assembly, bool> Maps { get; } = new();

        public void AddMaps<TModule>(bool validate = false) => Maps[typeof(TModule).Assembly] = validate;
    }

    public class AbpAutoMapperModule : AbpModule
    {
        public override void ConfigureServices(ServiceConfigurationContext context)
        {
            context.Services.AddSingleton<IMapper>(provider =>
            {
                var maps = provider.GetRequiredService<IOptions<AbpAutoMapperOptions>>().Value.Maps;
                new MapperConfiguration(config => config.AddMaps(maps.Where(m => m.Value).Select(m => m.Key))).AssertConfigurationIsValid();
                return new MapperConfiguration(config => config.AddMaps(maps.Keys)).CreateMapper();
            });
        }

        public override void OnApplicationInitialization(ApplicationInitializationContext context)
        {
            context.ServiceProvider.GetRequiredService<IMapper>();
        }
    }

    public static class AbpAutoMapperServiceCollectionExtensions
    {
        /// <summary>
        /// TContext is ignored here: the stub registers the shared IObjectMapper, whereas ABP
        /// registers an IObjectMapper&lt;TContext&gt; for that context.
        /// </summary>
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
