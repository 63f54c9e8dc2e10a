/*
 * Holds a customer's numeric ID and name as an immutable pair: both values are fixed by the
 * constructor and are then only readable through getter-only properties.
 */
using System.Windows.Forms;


namespace Nabivalka.Classes
{
    class Customer
    {
        private int id;
        private string name;


        /// <summary>
        /// Создание экземпляра нового заказчика
        /// </summary>
        /// <param name="id">ID заказчика</param>
        /// <param name="name">Имя заказчика</param>

        public Customer(int id, string name)
        {
            this.id = id;
            this.name = name;
        }

        /// <summary>
        /// There is no setter, so changing the ID or name means creating a new Customer.
        /// </summary>
        public int ID
        {
            get
            {
                return this.id;
            }
        }

        public string Name
        {
            get
            {
                return this.name;
            }
        }
    }
}
