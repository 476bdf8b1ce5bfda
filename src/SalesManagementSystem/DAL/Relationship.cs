/*
 * Relationship row keyed by RelationEntityID, reached from CustomerDetail's Ref1RelationShip and
 * Ref2RelationShip keys.
 */
namespace SalesManagementSystem.DAL
{
    using System;
    using System.Collections.Generic;
    
    public class Relationship
    {
        public int RelationEntityID { get; set; }
        public string RelationName { get; set; }
        public bool IsActive { get; set; }
    }
}
