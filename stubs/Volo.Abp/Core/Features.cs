// Stand-in for ABP's Volo.Abp.Features package: a feature is on when setting `Features:<name>` is true.
using Microsoft.Extensions.Configuration;
using Volo.Abp.DependencyInjection;

namespace Volo.Abp.Features;

public interface IFeatureChecker
{
    Task<bool> IsEnabledAsync(string name);
}

public class FeatureChecker(IConfiguration configuration) : IFeatureChecker, ITransientDependency
{
    public Task<bool> IsEnabledAsync(string name) => Task.FromResult(configuration.GetValue<bool>("Features:" + name));
}
