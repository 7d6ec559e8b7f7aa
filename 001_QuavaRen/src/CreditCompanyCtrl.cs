/*
 * Template component that CreditPanel clones as the company row; it exposes a UITexture.
 */
using UnityEngine;

public class CreditCompanyCtrl : MonoBehaviour
{
    public UITexture TextureCompany;
}
