using Meltalix.DB.Model;
using NHibernate;
using System;

namespace Meltalix.Data.Interfaces;

/// <summary>Interfejs zewnętrzny do przekazywania pośrednictwa w komunikacji z resztą systemu.</summary>
public interface IContextApp
{
    ISession DbSession { get; }
    Users LoginUser { get; }
    void AddLogEx(string msg, Exception ex);
    /// <summary>Dodaje wydarzenie do głównego loga systemu.</summary>
    void AddLog(string msg);

    void SendWzorceSoap(string nip, string dok);
}
