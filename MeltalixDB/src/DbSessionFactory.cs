using System;
using System.Linq;
using Meltalix.DB.Model;
using NHibernate;
using NHibernate.Cfg;
using NHibernate.Mapping.ByCode;
using NHibernate.Tool.hbm2ddl;

namespace Meltalix.DB
{
    /// <summary>
    /// Tworzy fabrykę sesji bazy programu: mapowanie encji z <see cref="Meltalix.DB.Model"/> według konwencji
    /// (ID - klucz, właściwość typu encji - many-to-one w kolumnie ID_nazwa, IList - bag, tekst ...Xml - bez limitu długości)
    /// i aktualizacja schematu.
    /// </summary>
    public static class DbSessionFactory
    {
        private static readonly string modelNamespace = typeof(Users).Namespace;

        /// <summary>Buduje fabrykę sesji z ustawień (dialekt, sterownik, połączenie) i aktualizuje schemat bazy.</summary>
        public static ISessionFactory Create(Configuration cfg)
        {
            var types = typeof(Users).Assembly.GetExportedTypes().Where(t => t.Namespace == modelNamespace && t.IsClass).ToArray();
            var mapper = new ConventionModelMapper();
            mapper.IsEntity((t, declared) => t.Namespace == modelNamespace);
            mapper.IsRootEntity((t, declared) => t.Namespace == modelNamespace && t.BaseType == typeof(object));
            mapper.BeforeMapClass += (insp, type, map) => map.Id(type.GetProperty("ID"), m => m.Generator(Generators.Native));
            mapper.BeforeMapProperty += (insp, member, map) =>
            {
                if (member.LocalMember.Name.EndsWith("Xml"))
                    map.Type(NHibernateUtil.StringClob);
            };
            mapper.BeforeMapManyToOne += (insp, member, map) => map.Column("ID_" + member.LocalMember.Name);
            mapper.BeforeMapBag += (insp, member, map) =>
            {
                var parent = member.LocalMember.DeclaringType;
                var child = member.LocalMember.GetPropertyOrFieldType().GetGenericArguments()[0];
                var back = child.GetProperties().FirstOrDefault(p => p.PropertyType == parent);
                map.Key(k => k.Column("ID_" + (back != null ? back.Name : parent.Name)));
                map.Inverse(back != null);
                map.Cascade(Cascade.All | Cascade.DeleteOrphans);
            };
            cfg.AddMapping(mapper.CompileMappingFor(types));
            new SchemaUpdate(cfg).Execute(false, true);
            return cfg.BuildSessionFactory();
        }
    }
}
