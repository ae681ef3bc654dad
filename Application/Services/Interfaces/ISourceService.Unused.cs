/*
 * Contract for Source entities: lookup, creating and deleting.
 */
using JALLEVIO.ASPNetCore.Domain.Entities;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JALLEVIO.ASPNetCore.Application.Services.Interfaces
{
	public interface ISourceService
	{
		Task<Source> GetById(int id);
        /// <summary>
        /// Unlike the other lookups, an article's sources come back as a string-to-string
        /// dictionary, the shape ArticlePageDTO.sources uses.
        /// </summary>
        Task<Dictionary<string,string>> GetByArticle(int id);
		Task<Source> GetTheLast();
		Task Create(Source source);
		Task<bool> Delete(int id);
	}
}
