// Stand-in for this system's ProjectManagement module: projects from settings `ProjectManagement:Projects`.
using Microsoft.Extensions.Configuration;
using Volo.Abp.Application.Dtos;
using Volo.Abp.DependencyInjection;

namespace Zalvotia.Ics.ProjectManagement.Projects;

public class ProjectInfoDto
{
    public Guid Id { get; set; }

    public string Name { get; set; }

    public string Category { get; set; }
}

public interface IProjectInfoAppService
{
    Task<ListResultDto<ProjectInfoDto>> GetAllListAsync(string category);
}

public class ProjectInfoAppService(IConfiguration configuration) : IProjectInfoAppService, ITransientDependency
{
    public Task<ListResultDto<ProjectInfoDto>> GetAllListAsync(string category)
    {
        var projects = configuration.GetSection("ProjectManagement:Projects").Get<List<ProjectInfoDto>>() ?? [];
        return Task.FromResult(new ListResultDto<ProjectInfoDto>(projects.Where(p => p.Category == category).ToList()));
    }
}
