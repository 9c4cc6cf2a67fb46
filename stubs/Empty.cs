// Stand-ins for UnityEngine.SceneManagement and the speech-recognizer asset (SimpleSpeechRecognizer):
// the scripts import these namespaces and call nothing in them.
namespace UnityEngine.SceneManagement
{
}

namespace SimpleSpeechRecognizer
{
}
