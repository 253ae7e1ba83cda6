/*
 * Generic per-table accessor contract: every member takes a database name-and-path string, and
 * updates and deletes select a row by its int primary key.
 */
using System.Collections.Generic;

namespace DataCreation_Library
{
    public interface IDataAccessor<T>
    {
        List<T> ReadData(string DatabaseName_AndPath);
        void CreateTable(string DatabaseName_AndPath, System.DateTime dateTime);
       
        void InsertOnSubmit(string DatabaseName_AndPath, T data);
        void UpdateOnSubmit(string DatabaseName_AndPath,int primarykey, T data);
        void DeleteOnSubmit(string DatabaseName_AndPath, int primarykey);
    }
}
