/*
 * A material entity that carries only a numeric id and a name.
 */
namespace Mam.Entity
{
    public class Material
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
