/*
 * Thirteen category values, numbered 0 to 12 in the order they are declared.
 */
namespace TelbeVan
{
    public enum Fd_Category_Index
    {
        ADDITIVES,
        ANIMAL_PROTEINS,
        CALF_LIQUID_FEEDS_AND_DAIRY_BASED_FEEDS,
        ENERGY_FEEDS,
        FAT_SUPPLEMENTS,
        /// <summary>
        /// The trailing underscore is part of the name, so ToString returns it too.
        /// </summary>
        FATTY_ACID_SUPPLEMENTS_,
        GRAIN_CROP_FORAGES,
        GRASS_LEGUME_FORAGES,
        PASTURES,
        PLANT_BY_PRODUCTS,
        PLANT_PROTEINS,
        STARCHY_SUGAR_ALCOHOLS,
        VITAMIN_MINERALS,
    } // Fd_Category_Index


} // TelbeVan
