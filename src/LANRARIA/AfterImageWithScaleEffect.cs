using System.Collections.Generic;
using LuaInterface;
using UnityEngine;

namespace LANRARIA
{
    public class AfterImageWithScaleEffect : MonoBehaviour
    {

    }
}
