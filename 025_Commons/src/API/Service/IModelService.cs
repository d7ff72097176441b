/*
 * CRUD over IModel types without a Session parameter, unlike IDao; New returns a T to fill, and
 * both async reads take a CancellationToken.
 */
using Commons.API.Model;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Commons.API.Service
{
    public interface IModelService<T> where T : IModel
    {
        T Get(int key);

        List<T> GetAll();

        Task<T> GetAsync(int key, System.Threading.CancellationToken cancellationToken);

        Task<List<T>> GetAllAsync(System.Threading.CancellationToken cancellationToken);

        void Save(T t);

        void Delete(T t);

        T New();
    }
}
