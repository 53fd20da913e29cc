/*
 * Contracts for view models that copy data to and from data models and persist by id, for
 * searchable items that have three display strings and a date, and for holders of bin
 * transactions.
 */
using Mitevex.Core.DataModel;
using System;
using System.Collections.Generic;


namespace Mitevex.Core.ViewModel
{
    public interface IViewModel
    {
        int Id { get; set; }
        void ToViewModel(IDataModel model);
        /// <summary>
        /// One overload fills a model it is given; the other returns a model.
        /// </summary>
        void FromViewModel(IDataModel model);
        IDataModel FromViewModel();
        
        void Get(int id);

        void Insert();
        void Update();
        void Delete();
    }

    public interface ISearchable
    {
        int Id { get; }
        string DisplayValue1 { get; }
        string DisplayValue2 { get; }
        string DisplayValue3 { get; }
        DateTime? SearchDate { get; }
    }

    public interface ITransactionable
    {
        List<FarmBinTransactionViewModel> Transactions {get; set;}
    }
}
