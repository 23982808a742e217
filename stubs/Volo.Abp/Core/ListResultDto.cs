// Stand-in for ABP's Volo.Abp.Ddd.Application.Contracts package: a list answer.
namespace Volo.Abp.Application.Dtos;

public class ListResultDto<T>
{
    public IReadOnlyList<T> Items { get; }

    public ListResultDto(IReadOnlyList<T> items)
    {
        Items = items;
    }
}
