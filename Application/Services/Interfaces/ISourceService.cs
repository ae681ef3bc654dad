/*
 * Declares async source operations; unlike the other lookups, the per-article one returns a
 * string-to-string dictionary rather than Source entities.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces;

public interface ISourceService
{
    Task<Source> GetById(int id);
    Task<Dictionary<string, string>> GetByArticle(int id);
    Task<Source> GetTheLast();
    Task Create(Source source);
    Task<bool> Delete(int id);
}
