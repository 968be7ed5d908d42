/*
 * Reads the terrain's splat-map weights at a world position and picks the texture layer that
 * dominates there, always using the active terrain.
 */
using UnityEngine;

public class TerrainSurface
{
    //返回当前浮点型混合值
    public static float[] GetTextureMix(Vector3 worldPos)
    {
        Terrain terrain = Terrain.activeTerrain;
        TerrainData terrainData = terrain.terrainData;
        Vector3 terrainPos = terrain.transform.position;//位置信息

        // Maps world x/z to an alphamap cell; e.g. origin x 0, size 1000, alphamap width 512 and
        // world x 250 give cell 128.
        int posX = (int)(((worldPos.x - terrainPos.x) / terrainData.size.x) * terrainData.alphamapWidth);
        int posZ = (int)(((worldPos.z - terrainPos.z) / terrainData.size.z) * terrainData.alphamapHeight);

        //格式化为多维数组
        float[,,] splatmapData = terrainData.GetAlphamaps(posX, posZ, 1, 1);

        //c#中的降维数组
        float[] cellMix = new float[splatmapData.GetUpperBound(2) + 1];
        for (int i = 0; i < cellMix.Length; i++)
        {
            cellMix[i] = splatmapData[0, 0, i];
        }
        return cellMix;
    }

    public static int GetMainTexture(Vector3 worldPos)
    {
        float[] mix = GetTextureMix(worldPos);
        float maxNum = 0;
        int maxIndex = 0;
        for (int i = 0; i < mix.Length; i++)
        {
            // Strict greater-than keeps the lower index on a tie, and a cell whose weights are all
            // zero returns 0.
            if (mix[i] > maxNum)
            {
                maxIndex = i;
                maxNum = mix[i];
            }
        }
        return maxIndex;
    }
}
