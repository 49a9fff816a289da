/*
 * Scatters a set number of prefab copies across the box colliders of this object's children,
 * grouping them under a new parent inside a chosen zone. Each copy gets a random floor spot, a yaw
 * within a cone and a scale between two bounds.
 */
using UnityEngine;

public class RandGeneratorInZones : MonoBehaviour {

    [Header("Numero de objetos a instanciar")]
    public int numberObjects;
    [Header("Lista de prefab de donde elegir")]
    public GameObject[] prefabsToRand;
    [Header("Zona en la que vamos a poner los prefab")]
    public Transform stayZone;
    public string nameSubzone;
    [Header("Variacion en la escala")]
    public Vector3 minScale;
    [Header("Variacion en la escala")]
    public Vector3 maxScale;
    [Range(0, 360), Header("Variacion en el angulo")]
    public float offset;
    [Range(0, 360)]
    public float angleCone;

    public void InstantiateElements()
    {
        // Each child counts as one zone and must carry a BoxCollider.
        int numberPartitions = transform.childCount;

        GameObject parentPile = new GameObject();
        parentPile.name = stayZone.name + "-" + nameSubzone;

        parentPile.transform.parent = stayZone;
        for (int i = 0; i < numberObjects; i++)
        {
            int zoneToTesselate = Random.Range(0, numberPartitions);
            Bounds limits = transform.GetChild(zoneToTesselate).GetComponent<BoxCollider>().bounds;

            // The y is the bounds' lowest point, so copies rest on the bottom face.
            Vector3 posToInstance = new Vector3(
                Random.Range(limits.min.x, limits.max.x),
                limits.min.y,
                Random.Range(limits.min.z, limits.max.z));

            // With offset 90 and cone 60, the yaw falls between 60 and 120 degrees.
            Quaternion rotToInstance = Quaternion.Euler(new Vector3(0, offset + Random.Range(-angleCone / 2, angleCone / 2), 0));

            // Prefabs are taken in turn, not at random.
            GameObject element = Instantiate(prefabsToRand[i % prefabsToRand.Length], posToInstance, rotToInstance);
            element.transform.localScale = Vector3.Scale(element.transform.localScale, Vector3.Lerp(minScale, maxScale, Random.value));
            element.transform.parent = parentPile.transform;
        }
    }
}
