using System.Collections;

namespace SRBL
{
    /// <summary>
    /// The members every business-logic class offers: read all rows, and write the entity it was built on.
    /// </summary>
    public interface IBLStructure
    {
        /// <summary>All rows, as an ArrayList of entities.</summary>
        ArrayList GetAllObjects();
        /// <summary>Inserts the entity and writes the generated key back into it.</summary>
        void Insert();
        /// <summary>Updates the entity's row.</summary>
        void Update();
        /// <summary>Deletes the entity's row; NotDeletedException when it is still in use.</summary>
        void Delete();
        /// <summary>Checks the entity's values without touching the database; ArgumentException names the bad field.</summary>
        void Validate();
    }
}
