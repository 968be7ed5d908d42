/*
 * Puts the player's saved position and Euler rotation onto this object's transform when
 * InitPlayerTransform is called; for a new game the transform is left unchanged.
 */
using UnityEngine;
using ProtoData;

public class PlayerPositionDiretor : MonoBehaviour {

    public PlayerPositionDiretor() {
    }

    /// <summary>
    /// 初始化玩家的位置和角度
    /// </summary>
    public void InitPlayerTransform() {
        if(GameDataKit.CheckIfNewGame()) {
            return;
        } else {
            TPlayer _tPlayer = GameDataKit.GetPlayer();

            transform.position = new Vector3(_tPlayer.Pos.X, _tPlayer.Pos.Y, _tPlayer.Pos.Z);
            transform.eulerAngles = new Vector3(_tPlayer.Rot.X, _tPlayer.Rot.Y, _tPlayer.Rot.Z);
        }
    }
}
