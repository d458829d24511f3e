/*
 * Forwards PAGE operations to the injected IPageService through explicit IPageApplication members,
 * so they can be reached only through that interface. No logic is added.
 */
using CORE.Application.Interfaces;
using CORE.Domain.Entities;
using CORE.Domain.Interfaces.Services;
using System.Collections.Generic;

namespace CORE.Application.Services
{
    public class PageApplication : IPageApplication
    {
        /// <summary>
        /// Set once in the constructor; it is not checked for null.
        /// </summary>
        IPageService _pageService;

        public PageApplication(IPageService pageService)
        {
            _pageService = pageService;
        }
        int IPageApplication.Create(PAGE page)
        {
            return _pageService.Create(page);
        }

        void IPageApplication.Edit(PAGE page)
        {
            _pageService.Edit(page);
        }

        List<PAGE> IPageApplication.GetPage()
        {
            return _pageService.GetPage();
        }

        List<PAGE> IPageApplication.GetPage(PAGE page)
        {
            return _pageService.GetPage(page);
        }

        PAGE IPageApplication.GetPageById(int idPage)
        {
            return _pageService.GetPageById(idPage);
        }

        /// <summary>
        /// Lists PAGE records for a MAP id, and the service performs the selection.
        /// </summary>
        List<PAGE> IPageApplication.GetPageByIdMap(int idMap)
        {
            return _pageService.GetPageByIdMap(idMap);
        }
    }
}
