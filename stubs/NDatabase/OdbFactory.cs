// Náhrada (stand-in) za objektovou databázi NDatabase, kterou žádný registr nenabízí.
// Obsahuje jen to, co program Zprávy o zásahu volá: OdbFactory.Open/Delete a IOdb s Query, AsQueryable,
// Store a Delete. Uložené objekty (celé grafy i s privátními poli) drží v souboru daného jména v pracovní
// složce jako JSON; serializaci obstarává Newtonsoft.Json. Změny se zapíší při zavření (Dispose).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using NDatabase.Api;

namespace NDatabase
{
    public static class OdbFactory
    {
        public static IOdb Open(string fileName)
        {
            return new Odb(fileName);
        }

        public static void Delete(string fileName)
        {
            File.Delete(fileName);
        }
    }

    /// <summary>
    /// Jedno sezení nad souborem databáze: objekt načtený v sezení a znovu uložený se přepíše.
    /// </summary>
    internal class Odb : IOdb
    {
        private class Zaznam
        {
            public string Typ;
            public JToken Data;
            [JsonIgnore] public object Objekt;
        }

        private static readonly JsonSerializer serializer = new JsonSerializer { ContractResolver = new PoleResolver() };
        private readonly string fileName;
        private readonly List<Zaznam> zaznamy;

        public Odb(string fileName)
        {
            this.fileName = fileName;
            zaznamy = File.Exists(fileName) ? JsonConvert.DeserializeObject<List<Zaznam>>(File.ReadAllText(fileName)) : new List<Zaznam>();
        }

        /// <summary>
        /// In this stub the type given to Query is ignored: which records are returned depends only
        /// on the type passed to Execute. In NDatabase, by contrast, the query is built for the
        /// class given to Query.
        /// </summary>
        public IQuery Query<T>() where T : class
        {
            return new Dotaz(this);
        }

        public IQueryable<T> AsQueryable<T>() where T : class
        {
            return Nacti<T>().AsQueryable();
        }

        private List<T> Nacti<T>()
        {
            List<T> vysledek = new List<T>();
            foreach (Zaznam zaznam in zaznamy.Where(z => z.Typ == typeof(T).FullName))
            {
                if (zaznam.Objekt == null)
                    zaznam.Objekt = zaznam.Data.ToObject<T>(serializer);
                vysledek.Add((T)zaznam.Objekt);
            }
            return vysledek;
        }

        public void Store<T>(T plainObject) where T : class
        {
            Zaznam zaznam = zaznamy.FirstOrDefault(z => ReferenceEquals(z.Objekt, plainObject));
            if (zaznam == null)
            {
                zaznam = new Zaznam { Typ = plainObject.GetType().FullName, Objekt = plainObject };
                zaznamy.Add(zaznam);
            }
            zaznam.Data = JToken.FromObject(plainObject, serializer);
        }

        public void Delete<T>(T plainObject) where T : class
        {
            zaznamy.RemoveAll(z => ReferenceEquals(z.Objekt, plainObject));
        }

        public void Dispose()
        {
            File.WriteAllText(fileName, JsonConvert.SerializeObject(zaznamy));
        }

        private class Dotaz : IQuery
        {
            private readonly Odb odb;

            public Dotaz(Odb odb)
            {
                this.odb = odb;
            }

            public IList<T> Execute<T>()
            {
                return odb.Nacti<T>();
            }
        }

        /// <summary>
        /// Ukládá všechna pole objektu (i privátní) a vytváří objekty bez volání konstruktoru.
        /// </summary>
        private class PoleResolver : DefaultContractResolver
        {
            protected override List<MemberInfo> GetSerializableMembers(Type objectType)
            {
                return objectType.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Cast<MemberInfo>().ToList();
            }

            protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization)
            {
                JsonProperty property = base.CreateProperty(member, memberSerialization);
                property.Readable = property.Writable = true;
                return property;
            }

            protected override JsonObjectContract CreateObjectContract(Type objectType)
            {
                JsonObjectContract contract = base.CreateObjectContract(objectType);
                contract.DefaultCreator = () => FormatterServices.GetUninitializedObject(objectType);
                return contract;
            }
        }
    }
}

namespace NDatabase.Api
{
    public interface IOdb : IDisposable
    {
        IQuery Query<T>() where T : class;

        IQueryable<T> AsQueryable<T>() where T : class;

        void Store<T>(T plainObject) where T : class;

        void Delete<T>(T plainObject) where T : class;
    }

    public interface IQuery
    {
        IList<T> Execute<T>();
    }
}
