/*
 * Marks a position reader class with the banks whose statements it reads. The params constructor
 * takes any number of banks, and Inherited = false keeps a subclass from taking over its base
 * class's banks.
 */
using System;
using DalreFen.WyciagBnk.Classes;

namespace DalreFen.WyciagBnk.Attributes
{
    /// <summary>Banki, których wyciągi czyta oznaczony czytnik pozycji.</summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = false)]
    public class BankTypeAttribute : Attribute
    {
        public BankTypeAttribute(params BankEnum[] banks)
        {
            BankTyp = banks;
        }

        public BankEnum[] BankTyp { get; }
    }
}
