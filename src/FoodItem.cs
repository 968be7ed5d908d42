/*
 * Represents a food scene item; the id constructor builds a FoodProperty from that id, and
 * SetProperty can replace it later.
 */
using System;
using UnityEngine;

internal class FoodItem : SceneItem
{
    public FoodItem()
    {
        Type = SceneItemType.food;
    }

    public FoodItem(int Id)
    {
        this.Id = Id;
        Type = SceneItemType.food;

        Property = new FoodProperty(Id);
    }

    public override SceneItemProperty GetProperty()
    {
        return Property;
    }

    /// <summary>
    /// Hands back the property just stored, so callers can use it directly.
    /// </summary>
    public SceneItemProperty SetProperty(FoodProperty p)
    {
        Property = p;
        return Property;
    }
}
