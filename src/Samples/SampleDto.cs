/*
 * Sample transfer object carrying one integer value.
 */
namespace FENTEVIO.BaseModule.Samples;

public class SampleDto
{
    public int Value { get; set; }
}
